/* A stand-in for the LabGraph ActiveX control and for ole32's CoCreateInstance, so that the
   library's calls run on a machine without COM: Mono loads this file's libole32.so, creates the
   control through CoCreateInstance and calls _DLabGraph's members through the object's vtable.
   It keeps what it is told and renders the graph as text; it is not the control. */
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef int16_t VARIANT_BOOL;
typedef uint16_t *BSTR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define VB(x) ((VARIANT_BOOL)((x) ? -1 : 0))

static const GUID CLSID_LabGraph = {0xEC370B6A, 0xBE70, 0x11D1, {0xAC, 0x2E, 0x44, 0x45, 0x53, 0x54, 0, 0}};
static const GUID IID_DLabGraph = {0xEC370B68, 0xBE70, 0x11D1, {0xAC, 0x2E, 0x44, 0x45, 0x53, 0x54, 0, 0}};
static const GUID IID_IUnknown = {0x00000000, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};

struct point { double lab[3]; char *shape; uint32_t color; double size; };
struct tolerance { const char *kind; int type, n; double v[6]; int64_t color; }; /* color -1: none */

typedef struct graph {
    void **vtbl;
    int refs, std_set, illobs, hidden, npts, cur, ntols;
    double std[3], zoom;
    uint32_t adornment, hue_line;
    struct point *pts;
    struct tolerance *tols;
} graph;

static HRESULT QueryInterface(graph *g, const GUID *iid, void **out) {
    if (memcmp(iid, &IID_IUnknown, sizeof *iid) && memcmp(iid, &IID_IDispatch, sizeof *iid)
        && memcmp(iid, &IID_DLabGraph, sizeof *iid)) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    *out = g;
    g->refs++;
    return 0;
}

static uint32_t AddRef(graph *g) { return ++g->refs; }

static void remove_points(graph *g) {
    for (int i = 0; i < g->npts; i++)
        free(g->pts[i].shape);
    g->npts = 0;
    g->cur = -1;
}

static uint32_t Release(graph *g) {
    if (--g->refs)
        return g->refs;
    remove_points(g);
    free(g->pts);
    free(g->tols);
    free(g);
    return 0;
}

static HRESULT DispatchNotImpl(void) { return E_NOTIMPL; }

/* A BSTR (UTF-16, its byte length in the 4 bytes before it, may be null) as a UTF-8 string. */
static char *utf8(const uint16_t *s) {
    size_t n = s ? ((const uint32_t *)s)[-1] / 2 : 0, k = 0;
    char *out = malloc(3 * n + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            out[k++] = (char)c;
        } else if (c < 0x800) {
            out[k++] = (char)(0xC0 | c >> 6);
            out[k++] = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            out[k++] = (char)(0xE0 | c >> 12);
            out[k++] = (char)(0x80 | (c >> 6 & 0x3F));
            out[k++] = (char)(0x80 | (c & 0x3F));
        } else {
            out[k++] = (char)(0xF0 | c >> 18);
            out[k++] = (char)(0x80 | (c >> 12 & 0x3F));
            out[k++] = (char)(0x80 | (c >> 6 & 0x3F));
            out[k++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[k] = 0;
    return out;
}

/* No illuminant or observer tables here: Y is the mean of the 31 factors (400 to 700 nm), and
   the colour is the neutral one of that lightness. */
static void refl_to_lab(const double *refls, double lab[3]) {
    double y = 0, d = 6.0 / 29;
    for (int i = 0; i < 31; i++)
        y += refls[i];
    y /= 31;
    lab[0] = 116 * (y > d * d * d ? cbrt(y) : y / (3 * d * d) + 4.0 / 29) - 16;
    lab[1] = lab[2] = 0;
}

static int add_point(graph *g, const double lab[3], char *shape, uint32_t color, double size) {
    g->pts = realloc(g->pts, (g->npts + 1) * sizeof *g->pts);
    g->pts[g->npts] = (struct point){{lab[0], lab[1], lab[2]}, shape, color, size};
    return g->npts++;
}

static int add_tolerance(graph *g, const char *kind, int type, int n, const double *v, int64_t color) {
    struct tolerance *t;
    g->tols = realloc(g->tols, (g->ntols + 1) * sizeof *g->tols);
    t = &g->tols[g->ntols];
    *t = (struct tolerance){kind, type, n, {0}, color};
    memcpy(t->v, v, n * sizeof *v);
    return g->ntols++;
}

static void RemoveTolerance(graph *g) { g->ntols = 0; }

static VARIANT_BOOL SetStandardByRefl(graph *g, const double *refls, int illobs) {
    refl_to_lab(refls, g->std);
    g->illobs = illobs;
    g->std_set = 1;
    return VB(1);
}

static VARIANT_BOOL SetStandardByLab(graph *g, double L, double a, double b) {
    g->std[0] = L;
    g->std[1] = a;
    g->std[2] = b;
    g->std_set = 1;
    return VB(1);
}

/* No device context here: hDC is taken as a file descriptor and the graph is written to it. */
static VARIANT_BOOL RenderOnDC(graph *g, int fd, int left, int top, int right, int bottom) {
    int ok;
    if (right <= left || bottom <= top)
        return VB(0);
    ok = dprintf(fd, "size %dx%d\nzoom %g\nbuttons %s\nadornment colour 0x%06X\nhue-angle line colour 0x%06X\n"
                 "illuminant/observer %d\n", right - left, bottom - top, g->zoom, g->hidden ? "hidden" : "shown",
                 g->adornment, g->hue_line, g->illobs) > 0;
    if (g->std_set)
        ok &= dprintf(fd, "standard L %g a %g b %g\n", g->std[0], g->std[1], g->std[2]) > 0;
    else
        ok &= dprintf(fd, "standard none\n") > 0;
    for (int i = 0; i < g->npts; i++) {
        struct point *p = &g->pts[i];
        ok &= dprintf(fd, "point %d L %g a %g b %g marker %s colour 0x%06X size %g%s\n", i, p->lab[0], p->lab[1],
                      p->lab[2], p->shape, p->color, p->size, i == g->cur ? " current" : "") > 0;
    }
    for (int i = 0; i < g->ntols; i++) {
        struct tolerance *t = &g->tols[i];
        ok &= dprintf(fd, "tolerance %d %s", i, t->kind) > 0;
        if (t->type >= 0)
            ok &= dprintf(fd, " %d", t->type) > 0;
        for (int j = 0; j < t->n; j++)
            ok &= dprintf(fd, " %g", t->v[j]) > 0;
        if (t->color >= 0)
            ok &= dprintf(fd, " colour 0x%06X", (uint32_t)t->color) > 0;
        ok &= dprintf(fd, "\n") > 0;
    }
    return VB(ok);
}

static int AddPointByLab(graph *g, double L, double a, double b, BSTR shape, int color, int size) {
    double lab[3] = {L, a, b};
    return add_point(g, lab, utf8(shape), (uint32_t)color, size);
}

static int AddPointByRefl(graph *g, const double *refls, int illobs, BSTR shape, int color, int size) {
    double lab[3];
    refl_to_lab(refls, lab);
    g->illobs = illobs;
    return add_point(g, lab, utf8(shape), (uint32_t)color, size);
}

static VARIANT_BOOL GetPoint(graph *g, int n, double *L, double *a, double *b) {
    if (n < 0 || n >= g->npts)
        return VB(0);
    *L = g->pts[n].lab[0];
    *a = g->pts[n].lab[1];
    *b = g->pts[n].lab[2];
    return VB(1);
}

static VARIANT_BOOL RemoveSeries(graph *g) {
    remove_points(g);
    return VB(1);
}

static VARIANT_BOOL SetCurrentPoint(graph *g, int n, int color) {
    if (n < 0 || n >= g->npts)
        return VB(0);
    g->cur = n;
    g->pts[n].color = (uint32_t)color;
    return VB(1);
}

static VARIANT_BOOL PlotPoint(graph *g) { return VB(g->cur >= 0); }

static int add_delta(graph *g, double dL, double da, double db, char *shape, uint32_t color, double size) {
    double lab[3] = {g->std[0] + dL, g->std[1] + da, g->std[2] + db};
    if (!g->std_set) {
        free(shape);
        return -1;
    }
    return add_point(g, lab, shape, color, size);
}

static int AddPointByDeltaLab(graph *g, double dL, double da, double db, BSTR shape, int color, int size) {
    return add_delta(g, dL, da, db, utf8(shape), (uint32_t)color, size);
}

static int AddTolerance(graph *g, int type, double d1, double d2, double d3, double d4, double d5, double d6) {
    double v[6] = {d1, d2, d3, d4, d5, d6};
    return add_tolerance(g, "type", type, 6, v, -1);
}

static void SetAdornmentColor(graph *g, uint32_t color) { g->adornment = color; }
static void SetHueAngleLineColor(graph *g, uint32_t color) { g->hue_line = color; }
static void HideButtons(graph *g) { g->hidden = 1; }
static void ZoomIn(graph *g) { g->zoom *= 2; }
static void ZoomOut(graph *g) { g->zoom /= 2; }

static void AddDETolerance(graph *g, double de, uint32_t color) {
    add_tolerance(g, "DE", -1, 1, &de, color);
}

static void AddPointByDeltaLabSquare(graph *g, double dL, double da, double db, uint32_t color, double size) {
    add_delta(g, dL, da, db, strdup("Square"), color, size);
}

static void AddEllipseTolarance(graph *g, double dL, double lc, double lh, double phi, uint32_t color) {
    double v[4] = {dL, lc, lh, phi};
    add_tolerance(g, "ellipse", -1, 4, v, color);
}

static void AddLchTolerance(graph *g, double dL, double dc, double dH, uint32_t color) {
    double v[3] = {dL, dc, dH};
    add_tolerance(g, "LCh", -1, 3, v, color);
}

static void AddCMCTolerance(graph *g, double dL, double dc, double df, uint32_t color) {
    double v[3] = {dL, dc, df};
    add_tolerance(g, "CMC", -1, 3, v, color);
}

/* IUnknown's 3 slots, IDispatch's 4, then _DLabGraph's members in its declaration order. */
static void *vtbl[] = {
    QueryInterface, AddRef, Release,
    DispatchNotImpl, DispatchNotImpl, DispatchNotImpl, DispatchNotImpl,
    RemoveTolerance, SetStandardByRefl, SetStandardByLab, RenderOnDC, AddPointByLab, AddPointByRefl,
    GetPoint, RemoveSeries, SetCurrentPoint, PlotPoint, AddPointByDeltaLab, AddTolerance,
    SetAdornmentColor, SetHueAngleLineColor, HideButtons, ZoomIn, ZoomOut, AddDETolerance,
    AddPointByDeltaLabSquare, AddEllipseTolarance, AddLchTolerance, AddCMCTolerance,
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out) {
    graph *g;
    HRESULT hr;
    (void)outer;
    (void)context;
    if (memcmp(clsid, &CLSID_LabGraph, sizeof *clsid)) {
        *out = NULL;
        return REGDB_E_CLASSNOTREG;
    }
    g = calloc(1, sizeof *g);
    g->vtbl = vtbl;
    g->refs = 1;
    g->cur = -1;
    g->zoom = 1;
    hr = QueryInterface(g, iid, out);
    Release(g);
    return hr;
}
