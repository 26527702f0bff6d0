/*
 * Drives the LinqToObjects form through its buttons and checks the message boxes each click
 * produces. A Theory supplies a button name and the expected texts. Click builds a fresh form,
 * runs its message loop and clicks that button once the form is shown. A UI timer running during
 * the click records and closes every other open form, so modal boxes can't stall the test. The
 * recorded texts are joined with '|' and compared with the expected string.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
namespace linq
{
    public class LinqToObjectsTests
    {
        /// <summary>
        /// Runs the real form as Main does, clicks one button once it is shown and returns the
        /// text of every message box that click opened, in order, joined by '|'. Under Mono each
        /// box is a Form in Application.OpenForms whose text stands in the field msgbox_text.
        /// </summary>
        private static string Click(string buttonName)
        {
            // Fixes number and date formatting, so expected strings such as "Average = 5.5" and
            // "01/01/2010 00:00:00" match on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var texts = new List<string>();
            var form = new LinqToObjects();
            // A Windows Forms timer ticks on the UI thread, and a modal box's own message loop
            // keeps delivering those ticks while the click is still blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots the open forms first, because closing a box inside the loop
                // changes Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Each box blocks the click until it is closed, so texts are recorded in the
                    // order the boxes appeared.
                    texts.Add((string)text.GetValue(box));
                    box.Close();
                }
            };
            form.Shown += (s, e) =>
            {
                // The timer must start before the click, because PerformClick does not return
                // until every box it opens has been closed.
                timer.Start();
                ((Button)form.Controls[buttonName]).PerformClick();
                // The timer is stopped only after the click returns, when no boxes remain.
                timer.Stop();
                // Closing the main form ends Application.Run below, letting Click return.
                form.Close();
            };
            // Blocks until the Shown handler closes the form.
            Application.Run(form);
            timer.Dispose();
            // For example, btnSelect opens three boxes, giving "Dorvera Calnevia|Sam Keller|Leo
            // Brandt"; a click that opens no box gives an empty string.
            return string.Join("|", texts);
        }

        /// <summary>
        /// Each InlineData row runs as its own test with a new form. The second value lists that
        /// button's box texts in order, separated by '|'.
        /// </summary>
        [Theory]
        [InlineData("btnTestArray", "hello LINQ")]
        [InlineData("btnWhere", "product 3")]
        [InlineData("btnWhere2", "Dorvera")]
        [InlineData("btnOfType", "Dorvera Calnevia")]
        [InlineData("btnSelect", "Dorvera Calnevia|Sam Keller|Leo Brandt")]
        [InlineData("btnSelect2", "Dorvera Calnevia,Position= 0|Sam Keller,Position= 1|Leo Brandt,Position= 2")]
        [InlineData("btnSelectMany", "Calnevia 2")]
        [InlineData("btnJoin", "Dorvera Calnevia ,ID= 0 ,Order Date= 01/01/2010 00:00:00 ,Total Order=0|Sam Keller ,ID= 1 ,Order Date= 01/01/2011 00:00:00 ,Total Order=0")]
        [InlineData("btnGroupJoin", "Calnevia, Orders = |order ID={0}|order ID={4}|Keller, Orders = |order ID={1}|order ID={3}|Brandt, Orders = |order ID={2}|Brandt, Orders = ")]
        [InlineData("btnGroupBy", "iran|Dorvera|Leo|england|Sam|india|Leo")]
        [InlineData("btnGroupBy2", "2 Customer from iran|1 Customer from england|1 Customer from india")]
        [InlineData("btnOrderBy", "Brandt|Brandt|Calnevia|Keller")]
        [InlineData("btnOrderByDescending", "Keller|Calnevia|Brandt|akbarpoor")]
        [InlineData("btnThenby", "akbarpoor|Calnevia|Brandt|Keller")]
        [InlineData("btnReverse", "Keller|Calnevia|Brandt|Brandt")]
        [InlineData("btnCount", "4")]
        [InlineData("btnSum", "Total of all Numbers : 33")]
        [InlineData("btnMinMax", "Min = 1 and Max = 9")]
        [InlineData("btnMinMax2", "1000|1200|200|500|1200|200")]
        [InlineData("btnAverage", "Average = 5.5")]
        [InlineData("btnAverage2", "725")]
        [InlineData("btnAggregate", "Aggregate count is: 33")]
        [InlineData("btnAggregate2", "dog lazy the over jumps fox brown quick the")]
        [InlineData("btnTake", "1, 1, 2, 3, 5, ")]
        [InlineData("btnSkip", "8, 13, ")]
        [InlineData("btnSkipWhile", "2, 3, 5, 8, 13, ")]
        [InlineData("btnConcat", "1, 3, 2, 3, 5, 8, 13, 16, 20, 25, ")]
        [InlineData("btnFirst", "1")]
        [InlineData("btnFirstOrDefault", "1")]
        [InlineData("btnLast", "13")]
        [InlineData("btnLastOrDefault", "13")]
        [InlineData("btnSingle", "5")]
        [InlineData("btnSingleOrDefault", "2")]
        [InlineData("btnElementAt", "5")]
        [InlineData("btnDefaultEmpty", "Family : Calnevia|Family : Van Dalen|Family : Default Name")]
        [InlineData("btnRepeat", "4")]
        [InlineData("btnRange", "1, 2, 3, 4, 5, ")]
        [InlineData("btnEmpty", "Empty emptyOrder Created.")]
        [InlineData("btnDistinct", "1|3|2|8|13")]
        [InlineData("btnIntersect", "1|3")]
        [InlineData("btnUnion", "1|3|2|8|13|5|7|6")]
        [InlineData("btnExcept", "2|8|13")]
        [InlineData("btnAll", "False")]
        [InlineData("btnAny", "True")]
        [InlineData("btnContains", "True")]
        [InlineData("btnCast", "6")]
        [InlineData("btnToArray", "1|3|2|3|3|1|8|13")]
        [InlineData("btnToList", "1|3|2|3|3|1|8|13")]
        [InlineData("btnToDictionary", "Key = Alice, Value = 50|Key = Bob, Value = 40|Key = Cathy, Value = 45")]
        [InlineData("btnLookup", "C|Calnevia Dorvera|K|Keller Sam|B|Brandt Leo|a|akbarpoor akbar")]
        [InlineData("btnAsEnum", "Customer Family: Calnevia|Customer Family: Keller|Customer Family: Brandt|Customer Family: akbarpoor")]
        public void ButtonShowsItsResults(string buttonName, string expectedTexts)
        {
            Assert.Equal(expectedTexts, Click(buttonName));
        }
    }
}
