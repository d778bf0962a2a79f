// Stand-in for the viewer events of the reporting library (Telerik.ReportViewer.Common).
using System;

namespace Telerik.ReportViewer.Common
{
    public class RenderingEndEventArgs : EventArgs
    {
    }

    public delegate void RenderingEndEventHandler(object sender, RenderingEndEventArgs args);
}
