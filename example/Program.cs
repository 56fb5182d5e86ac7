// Shows the library's two charts on one form, filled with a little data once their controls are attached.
namespace Example
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using AxSimpleChart4;
    using SimpleChart4;

    /// <summary>
    /// Starts the example.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var form = new Form { Text = "AxSimpleChart4", ClientSize = new Size(900, 420) };
            var axisChart = new AxAxisChart { Dock = DockStyle.Left, Width = 500 };
            var pieChart = new AxPieChart { Dock = DockStyle.Fill };
            // The Fill chart goes in first so the Left chart, added after it, is docked first and
            // the pie fills only the remaining 400 of the 900 pixels.
            form.Controls.Add(pieChart);
            form.Controls.Add(axisChart);
            // Chart members throw until the controls are attached, so the data is set in Load once
            // the form creates them rather than before Run.
            form.Load += (sender, e) =>
            {
                axisChart.Caption = "Sales";
                axisChart.ShowLegend = true;
                axisChart.LegendTitle = "Year";
                // Colours are OLE colours with red in the low byte.
                AxisChartDataSeries last = axisChart.DataSeries.Add("2025", 0x0000C0);
                AxisChartDataSeries now = axisChart.DataSeries.Add("2026", 0xC08000);
                last.Add("North", 120);
                last.Add("South", 80);
                last.Add("West", 95);
                now.Add("North", 140);
                now.Add("South", 70);
                now.Add("West", 110);
                axisChart.ConstantLines.Add("Target", 100, 0x008000);
                axisChart.BarStackingMode = BarStackingMode.Consecutive;
                // Called last because it shows only the values present at the call.
                axisChart.ShowAllValues(true);

                pieChart.Caption = "Share";
                pieChart.ShowLegend = true;
                pieChart.ChartData.Add("North", 50, 0x0000C0);
                pieChart.ChartData.Add("South", 30, 0xC08000);
                pieChart.ChartData.Add("West", 20, 0x008000);
                pieChart.ShowPercentages = true;
                pieChart.PieLabelMode = PieLabelMode.Name;
            };
            Application.Run(form);
        }
    }
}
