/*
 * Checks each job of the Lab graph control through its public calls. Each check reads the result
 * back through GetPoint or from the text that RenderOnDC writes to a temporary file. Every test
 * builds a fresh LabGraph, so no points, standard or tolerances carry over between tests.
 */
using System.IO;
using System.Linq;
using LABGRAPHLib;
using Xunit;

// One test for each job of the library, run on the stand-in control in stubs/.
public class JobTests {
    // The stand-in takes hDC as a file descriptor and writes the graph to it as text.
    static bool Render(LabGraph graph, int right, out string text) {
        // GetTempFileName creates the file empty, so FileMode.Open succeeds. The stream is closed
        // before the file is read, so ReadAllText opens it without a sharing conflict, and the
        // file is then deleted.
        string path = Path.GetTempFileName();
        bool drawn;
        using (FileStream file = new FileStream(path, FileMode.Open)) {
            drawn = graph.RenderOnDC((int)file.SafeFileHandle.DangerousGetHandle(), 0, 0, right, 300);
        }
        text = File.ReadAllText(path);
        File.Delete(path);
        return drawn;
    }

    [Fact]
    public void CreatesTheControl() {
        // A point added through LabGraphClass is read back through the LabGraph reference to the
        // same object.
        LabGraph graph = new LabGraph();
        LabGraphClass control = Assert.IsType<LabGraphClass>(graph);
        int index = control.AddPointByLab(40, 5, 6, "Circle", 1, 2);
        double L = 0, a = 0, b = 0;
        Assert.True(graph.GetPoint(index, ref L, ref a, ref b));
        Assert.Equal(new[] { 40.0, 5, 6 }, new[] { L, a, b });
    }

    [Fact]
    public void SetsTheStandard() {
        LabGraph graph = new LabGraph();
        double L = 0, a = 0, b = 0;
        Assert.True(graph.SetStandardByLab(50, 10, -20));
        // Offsets land on the standard: 50+1, 10+2 and -20+3 give 51, 12, -17.
        graph.GetPoint(graph.AddPointByDeltaLab(1, 2, 3, "Circle", 1, 2), ref L, ref a, ref b);
        Assert.Equal(new[] { 51.0, 12, -17 }, new[] { L, a, b });
        // An all-1.0 reflectance standard sits at L 100, a 0, b 0, since 100-1, 0+2 and 0+3 give
        // 99, 2, 3.
        double[] white = Enumerable.Repeat(1.0, 31).ToArray();
        Assert.True(graph.SetStandardByRefl(ref white[0], 2));
        graph.GetPoint(graph.AddPointByDeltaLab(-1, 2, 3, "Circle", 1, 2), ref L, ref a, ref b);
        Assert.Equal(new[] { 99.0, 2, 3 }, new[] { L, a, b });
    }

    [Fact]
    public void AddsPoints() {
        LabGraph graph = new LabGraph();
        // With no standard set yet, an offset point is refused with -1.
        Assert.Equal(-1, graph.AddPointByDeltaLab(1, 1, 1, "Circle", 1, 2));
        graph.SetStandardByLab(50, 0, 0);
        double[] grey = Enumerable.Repeat(0.5, 31).ToArray();
        Assert.Equal(0, graph.AddPointByLab(30, -4, 8, "Circle", 1, 2));
        Assert.Equal(1, graph.AddPointByRefl(ref grey[0], 2, "Cross", 1, 2));
        Assert.Equal(2, graph.AddPointByDeltaLab(1, 2, 3, "Circle", 1, 2));
        graph.AddPointByDeltaLabSquare(-2, -3, 4, 0xFF, 2.5);
        // The grey reflectance point has a and b of 0, and its L is rounded to four places before
        // comparing. The square point is the standard 50, 0, 0 moved by -2, -3, 4.
        double[][] expected = { new[] { 30.0, -4, 8 }, new[] { 76.0693, 0, 0 }, new[] { 51.0, 2, 3 }, new[] { 48.0, -3, 4 } };
        for (int i = 0; i < expected.Length; i++) {
            double L = 0, a = 0, b = 0;
            Assert.True(graph.GetPoint(i, ref L, ref a, ref b));
            Assert.Equal(expected[i], new[] { System.Math.Round(L, 4), a, b });
        }
    }

    [Fact]
    public void WorksWithThePoints() {
        LabGraph graph = new LabGraph();
        double L = 7, a = 8, b = 9;
        // A failed lookup leaves the ref arguments as they were.
        Assert.False(graph.GetPoint(0, ref L, ref a, ref b));
        Assert.Equal(new[] { 7.0, 8, 9 }, new[] { L, a, b });
        Assert.False(graph.SetCurrentPoint(0, 0xFF));
        Assert.False(graph.PlotPoint());
        graph.AddPointByLab(30, 1, 2, "Circle", 1, 2);
        Assert.True(graph.SetCurrentPoint(0, 0xFF));
        Assert.True(graph.PlotPoint());
        // RemoveSeries drops every point, so index 0 is gone and plotting fails again.
        Assert.True(graph.RemoveSeries());
        Assert.False(graph.GetPoint(0, ref L, ref a, ref b));
        Assert.False(graph.PlotPoint());
    }

    [Fact]
    public void AddsAndRemovesTolerances() {
        LabGraph graph = new LabGraph();
        // All five tolerance kinds draw indices from one counter, so after 0 to 4 the next
        // AddTolerance returns 5.
        Assert.Equal(0, graph.AddTolerance(3, 1, 2, 3, 4, 5, 6));
        graph.AddDETolerance(1.5, 0x10);
        graph.AddEllipseTolarance(1, 2, 3, 45, 0x20);
        graph.AddLchTolerance(1, 2, 3, 0x30);
        graph.AddCMCTolerance(2, 1, 0.5, 0x40);
        Assert.Equal(5, graph.AddTolerance(1, 0, 0, 0, 0, 0, 0));
        Assert.True(Render(graph, 400, out string text));
        // Colours print as six upper-case hex digits.
        Assert.Contains("tolerance 0 type 3 1 2 3 4 5 6\n", text);
        Assert.Contains("tolerance 1 DE 1.5 colour 0x000010\n", text);
        Assert.Contains("tolerance 2 ellipse 1 2 3 45 colour 0x000020\n", text);
        Assert.Contains("tolerance 3 LCh 1 2 3 colour 0x000030\n", text);
        Assert.Contains("tolerance 4 CMC 2 1 0.5 colour 0x000040\n", text);
        // RemoveTolerance clears every one of them, leaving no tolerance line at all.
        graph.RemoveTolerance();
        Render(graph, 400, out text);
        Assert.DoesNotContain("tolerance", text);
    }

    [Fact]
    public void RendersTheGraph() {
        LabGraph graph = new LabGraph();
        graph.AddPointByLab(30, -4, 8, "Circle", 0xFF, 3);
        Assert.True(Render(graph, 400, out string text));
        Assert.Contains("size 400x300\n", text);
        Assert.Contains("point 0 L 30 a -4 b 8 marker Circle colour 0x0000FF size 3\n", text);
        // A right edge of 0 makes RenderOnDC return false and write nothing.
        Assert.False(Render(graph, 0, out text));
        Assert.Equal("", text);
    }

    [Fact]
    public void AppliesDisplaySettings() {
        LabGraph graph = new LabGraph();
        graph.SetAdornmentColor(0x123456);
        graph.SetHueAngleLineColor(0xABCDEF);
        graph.HideButtons();
        graph.ZoomIn();
        graph.ZoomIn();
        graph.ZoomOut();
        Render(graph, 400, out string text);
        // The settings come out in a fixed order right after the size line, and two zoom-ins with
        // one zoom-out leave zoom 2.
        Assert.StartsWith("size 400x300\nzoom 2\nbuttons hidden\nadornment colour 0x123456\nhue-angle line colour 0xABCDEF\n", text);
    }
}
