/*
 * Checks that an AxAxisChart and an AxPieChart that are created but never shown refuse property
 * gets, property sets and method calls with AxHost.InvalidActiveXStateException, whose message
 * names both the member and the kind of use. BackColor and ForeColor still keep and return what is
 * set on either chart.
 */
namespace AxSimpleChart4.Tests
{
    using System;
    using System.Drawing;
    using SimpleChart4;
    using Xunit;

    public class BeforeAttachTests
    {
        [Fact]
        public void MembersThrowNamingMemberAndKindButColoursFallBackToTheBase()
        {
            using (var axis = new AxAxisChart())
            using (var pie = new AxPieChart())
            {
                AssertNotAttached("Caption", "PropertyGet", () => axis.Caption);
                AssertNotAttached("UnitAxisMinValue", "PropertySet", () => axis.UnitAxisMinValue = 1.0);
                AssertNotAttached("SaveToFile", "MethodInvoke", () => axis.SaveToFile("chart.png", ImageFormat.Png));
                AssertNotAttached("ChartData", "PropertyGet", () => pie.ChartData);
                AssertNotAttached("ShowPercentages", "PropertySet", () => pie.ShowPercentages = true);
                AssertNotAttached("About", "MethodInvoke", pie.About);

                // These four sets and reads are expected to succeed while the same charts are
                // still unattached.
                axis.BackColor = Color.Red;
                axis.ForeColor = Color.Blue;
                pie.BackColor = Color.Green;
                pie.ForeColor = Color.Yellow;
                Assert.Equal(Color.Red, axis.BackColor);
                Assert.Equal(Color.Blue, axis.ForeColor);
                Assert.Equal(Color.Green, pie.BackColor);
                Assert.Equal(Color.Yellow, pie.ForeColor);
            }
        }

        /// <summary>
        /// Assert.Throws matches the exact exception type, not a derived one.
        /// </summary>
        private static void AssertNotAttached(string member, string kind, Action use)
        {
            var thrown = Assert.Throws<AxHost.InvalidActiveXStateException>(use);
            Assert.Contains(member, thrown.Message);
            Assert.Contains(kind, thrown.Message);
        }

        /// <summary>
        /// A property read such as () =&gt; axis.Caption is not a statement, so it cannot become an
        /// Action; this overload takes it as a Func and drops the value.
        /// </summary>
        private static void AssertNotAttached(string member, string kind, Func<object> use)
        {
            AssertNotAttached(member, kind, () => { use(); });
        }
    }
}
