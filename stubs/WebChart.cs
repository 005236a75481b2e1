// Stand-in for the WebChart charting library, which no registry serves for this build. It draws no
// picture: once RedrawChart() is called, ChartControl renders the title and, for each chart, its
// legend and one row per bound point (x text, y value) as a plain HTML table.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebChart
{
    public enum InteriorType { LinearGradient }

    public enum LegendPosition { Right }

    public class ChartInterior
    {
        public Color Color;
        public InteriorType Type;
        public Color ForeColor;
        public Point EndPoint;
    }

    public class ChartLine
    {
        public Color Color;
        public int Width;
    }

    public class ChartLegend
    {
        public LegendPosition Position;
        public int Width;
    }

    public class ChartText
    {
        public string Text;
        public Color ForeColor;
        public bool Visible;
    }

    #region ColumnChart
    public class ColumnChart
    {
        public ChartInterior Fill = new ChartInterior();
        public ChartLine Line = new ChartLine();
        public ChartText DataLabels = new ChartText();
        public string Legend;
        public object DataSource;
        public string DataXValueField;
        public string DataYValueField;
        // One (x text, y value) pair per bound item, filled by DataBind().
        internal List<string[]> Points = new List<string[]>();

        public void DataBind()
        {
            Points.Clear();
            foreach (object item in (IEnumerable)DataSource)
            {
                Points.Add(new string[] { DataBinder.Eval(item, DataXValueField).ToString(), DataBinder.Eval(item, DataYValueField).ToString() });
            }
        }
    }
    #endregion

    #region ChartControl
    public class ChartControl : WebControl
    {
        public ChartInterior Background = new ChartInterior();
        public ChartLegend Legend = new ChartLegend();
        public ChartText YAxisFont = new ChartText();
        public ChartText XAxisFont = new ChartText();
        public ChartText ChartTitle = new ChartText();
        public ChartLine Border = new ChartLine();
        public List<ColumnChart> Charts = new List<ColumnChart>();
        private bool redrawn;

        public void RedrawChart()
        {
            redrawn = true;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!redrawn)
            {
                return;
            }
            writer.Write("<b>" + HttpUtility.HtmlEncode(ChartTitle.Text) + "</b>");
            foreach (ColumnChart chart in Charts)
            {
                writer.Write("<table><caption>" + HttpUtility.HtmlEncode(chart.Legend) + "</caption>");
                foreach (string[] point in chart.Points)
                {
                    writer.Write("<tr><td>" + HttpUtility.HtmlEncode(point[0]) + "</td><td>" + HttpUtility.HtmlEncode(point[1]) + "</td></tr>");
                }
                writer.Write("</table>");
            }
        }
    }
    #endregion
}
