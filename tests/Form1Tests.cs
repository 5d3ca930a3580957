using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// GraphData is static and shared by every form, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FunctionPlotter.Tests
{
    public class Form1Tests
    {
        static Form1Tests()
        {
            // As Program.Main does, before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        private static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        private static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void StartShowsCartesianFormWithHelpFromResources()
        {
            using (var form = Open())
            {
                Assert.True(Get<RadioButton>(form, "radioButtonCartesian").Checked);
                Assert.All(Get<Label[]>(form, "labelFunction1"), l => Assert.Equal("y =", l.Text));
                Assert.All(Get<TextBox[]>(form, "textBoxFunction1"), t => Assert.Equal("", t.Text));
                Assert.All(Get<Button[]>(form, "buttonColour"), b => Assert.Equal(Color.Black.ToArgb(), b.BackColor.ToArgb()));
                Assert.Equal(5, Get<Button[]>(form, "buttonColour").Length);
                Assert.Equal("0", Get<TextBox>(form, "textBoxRangeMin").Text);
                Assert.Equal("0.01", Get<TextBox>(form, "textBoxRangeStep").Text);
                Assert.Equal("1", Get<TextBox>(form, "textBoxRangeMax").Text);
                Assert.True(Get<CheckBox>(form, "checkBoxAutoX").Checked && Get<CheckBox>(form, "checkBoxAutoY").Checked);
                Assert.Contains("Polar", Get<Label>(form, "labelPlotTypeHelp").Text);
                Assert.NotNull(form.Icon);
            }
        }
    }
}
