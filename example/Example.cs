/*
 * Sets a standard, adds four points in different ways, reads one back, adds tolerances, adjusts
 * the display and renders the graph. The standard comes first because points given as offsets need
 * it.
 */
using System;
using LABGRAPHLib;

class Example {
    static void Main() {
        LabGraph graph = new LabGraph();
        graph.SetStandardByLab(50, 10, -20);

        graph.AddPointByLab(52, 11, -18, "Circle", 0x0000FF, 6);
        double[] refls = new double[31];
        for (int i = 0; i < refls.Length; i++) {
            refls[i] = 0.18;
        }
        graph.AddPointByRefl(ref refls[0], 1, "Triangle", 0x00FF00, 6);
        // Offsets are added to the standard, so this third point, index 2, lies at L 49, a 10.5, b
        // -18.
        int delta = graph.AddPointByDeltaLab(-1, 0.5, 2, "Cross", 0xFF0000, 4);
        graph.AddPointByDeltaLabSquare(1.5, -0.5, 0, 0x808080, 5);

        double L = 0, a = 0, b = 0;
        bool found = graph.GetPoint(delta, ref L, ref a, ref b);
        Console.WriteLine("point {0}: {1} L {2} a {3} b {4}", delta, found, L, a, b);
        // Only indices 0 to 3 exist, so this prints False and leaves L, a and b unchanged.
        Console.WriteLine("point 99: {0}", graph.GetPoint(99, ref L, ref a, ref b));

        graph.SetCurrentPoint(0, 0x00FFFF);
        Console.WriteLine("plotted: {0}", graph.PlotPoint());

        graph.AddTolerance(1, 1, 2, 3, 4, 5, 6);
        graph.AddDETolerance(2, 0x0000FF);
        graph.AddEllipseTolarance(1, 1.5, 0.8, 30, 0x00FF00);
        graph.AddLchTolerance(1, 1.2, 0.9, 0xFF0000);
        graph.AddCMCTolerance(2, 1, 1, 0xFF00FF);

        graph.SetAdornmentColor(0x202020);
        graph.SetHueAngleLineColor(0xC0C0C0);
        graph.HideButtons();
        graph.ZoomIn();
        graph.ZoomIn();
        graph.ZoomOut();

        // Under the stand-in in stubs/, the device context is a file descriptor: 1 is standard output.
        graph.RenderOnDC(1, 0, 0, 400, 300);
    }
}
