namespace SeldaLia
{
    public partial class MainForm
    {
        // Tags of the chart's curves and texts; curveItemTagComparer orders the curves by them.
        enum Tag_t { Zoom = 1 };
        enum TagForCurveBelongs { markerCurve = 50, MarkerDeltaCurve = 51, lastActivityLine = 52 };
        enum TagForTextObj { M1 = 60, M2 = 61 };
    }
}
