// Stand-in for the blong.WebControls pie chart library, which no registry serves for this build.
// It draws no picture: WebChart renders its title and one row per item (label, value) as a plain
// HTML table.
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace blong.WebControls
{
    #region WebChart
    public class WebChart : WebControl
    {
        public enum ChartType { Pie }

        public enum PieDiameter { Default }

        public enum PieThickness { Default }

        public enum ChartFormat { RoundedBorder }

        public ChartType Type;
        public List<WebChartItem> WebChartItems = new List<WebChartItem>();
        public bool ShowLegend;
        public bool ShowValues;
        public PieDiameter Diameter;
        public int ExplodeOffset;
        public int Rotate;
        public PieThickness Thickness;
        public string Title;
        public ChartFormat Format;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<b>" + HttpUtility.HtmlEncode(Title) + "</b><table>");
            foreach (WebChartItem item in WebChartItems)
            {
                writer.Write("<tr><td>" + HttpUtility.HtmlEncode(item.Label) + "</td><td>" + item.Value + "</td></tr>");
            }
            writer.Write("</table>");
        }
    }
    #endregion
}

public class WebChartItem
{
    public string Label;
    public long Value;

    public WebChartItem(string label, long value, bool exploded)
    {
        Label = label;
        Value = value;
    }
}
