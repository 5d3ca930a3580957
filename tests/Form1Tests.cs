/*
 * Tests the function-plotting form by driving it as a user would and checking both its controls
 * and the static GraphData it fills. Private controls, fields and event handlers are reached by
 * name through reflection, using the helpers Open, Get, Fire and Draw. Each test opens its own
 * shown form, sets plot type, formula rows and domain, then presses Draw Graph. It then checks the
 * sampled point arrays, the axes chosen and the text written back to the form. Because GraphData
 * carries over between forms, a test that needs clean values sets them itself rather than relying
 * on earlier tests.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// GraphData is static and shared by every form, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FunctionPlotter.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// A static constructor runs once, before the first Open creates a window. This matters
        /// because SetCompatibleTextRenderingDefault throws InvalidOperationException once any
        /// window exists in the application.
        /// </summary>
        static Form1Tests()
        {
            // As Program.Main does, before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        /// <summary>
        /// The form is shown, not just constructed, so layout runs, PerformClick reaches enabled
        /// controls and DrawToBitmap has a sized picture to render.
        /// </summary>
        private static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads a private instance field of Form1 by exact name and casts it to T. A misspelt name
        /// makes GetField return null, so the test fails with a NullReferenceException rather than
        /// an assertion message.
        /// </summary>
        private static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls a private handler with a null sender and EventArgs.Empty, so it only suits
        /// handlers that ignore both arguments.
        /// </summary>
        private static void Fire(Form1 form, string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // Picks the plot type, fills the rows (x formula, then y formula for Parametric) and
        // presses Draw Graph.
        private static void Draw(Form1 form, string plotType, params string[] rows)
        {
            // Rows are filled only after the plot type click, because the tests show that changing
            // plot type empties the function boxes.
            Get<RadioButton>(form, "radioButton" + plotType).PerformClick();
            // Row i of the arguments goes to row i of the form. Rows past the last argument keep
            // their current text, and an empty argument leaves that row blank so it is not
            // plotted.
            for (int i = 0; i < rows.Length; i++)
            {
                // Text after ';' is the second formula, which is only visible for Parametric.
                string[] parts = rows[i].Split(';');
                Get<TextBox[]>(form, "textBoxFunction1")[i].Text = parts[0];
                if (parts.Length > 1)
                    Get<TextBox[]>(form, "textBoxFunction2")[i].Text = parts[1];
            }
            Get<Button>(form, "buttonDraw").PerformClick();
        }

        [Fact]
        public void StartShowsCartesianFormWithHelpFromResources()
        {
            // The defaults checked here are the starting state that File > New is expected to
            // restore.
            using (var form = Open())
            {
                Assert.True(Get<RadioButton>(form, "radioButtonCartesian").Checked);
                Assert.All(Get<Label[]>(form, "labelFunction1"), l => Assert.Equal("y =", l.Text));
                Assert.All(Get<TextBox[]>(form, "textBoxFunction1"), t => Assert.Equal("", t.Text));
                Assert.All(Get<Button[]>(form, "buttonColour"), b => Assert.Equal(Color.Black.ToArgb(), b.BackColor.ToArgb()));
                // Five colour buttons match the five formula rows asserted elsewhere.
                Assert.Equal(5, Get<Button[]>(form, "buttonColour").Length);
                Assert.Equal("0", Get<TextBox>(form, "textBoxRangeMin").Text);
                Assert.Equal("0.01", Get<TextBox>(form, "textBoxRangeStep").Text);
                Assert.Equal("1", Get<TextBox>(form, "textBoxRangeMax").Text);
                Assert.True(Get<CheckBox>(form, "checkBoxAutoX").Checked && Get<CheckBox>(form, "checkBoxAutoY").Checked);
                Assert.Contains("Polar", Get<Label>(form, "labelPlotTypeHelp").Text);
                Assert.NotNull(form.Icon);
            }
        }

        [Fact]
        public void PlotTypeButtonsRelabelRowsAndSetDomain()
        {
            using (var form = Open())
            {
                var rows = Get<TextBox[]>(form, "textBoxFunction1");
                rows[0].Text = "x";
                Get<RadioButton>(form, "radioButtonPolar").PerformClick();
                // Each switch of plot type changes labels, clears the rows, renames the domain box
                // and rewrites the domain text. All of these are checked after every click.
                Assert.Equal("r = ", Get<Label[]>(form, "labelFunction1")[0].Text);
                Assert.Equal("", rows[0].Text);
                Assert.False(Get<TextBox[]>(form, "textBoxFunction2")[0].Visible);
                Assert.Equal("t (Angle) Domain", Get<GroupBox>(form, "groupBoxDomain").Text);
                Assert.Equal("2*pi/100", Get<TextBox>(form, "textBoxRangeStep").Text);
                Assert.Equal("2*pi", Get<TextBox>(form, "textBoxRangeMax").Text);

                Get<RadioButton>(form, "radioButtonParametric").PerformClick();
                Assert.Equal("x = ", Get<Label[]>(form, "labelFunction1")[4].Text);
                Assert.Equal("y = ", Get<Label[]>(form, "labelFunction2")[4].Text);
                Assert.True(Get<TextBox[]>(form, "textBoxFunction2")[4].Visible);
                Assert.Equal("t (Parameter) Domain", Get<GroupBox>(form, "groupBoxDomain").Text);

                Get<RadioButton>(form, "radioButtonCartesian").PerformClick();
                Assert.False(Get<TextBox[]>(form, "textBoxFunction2")[4].Visible);
                Assert.Equal("x Domain", Get<GroupBox>(form, "groupBoxDomain").Text);
                // Returning to Cartesian puts back the 0.01 step, so domain text is reset on each
                // switch rather than kept.
                Assert.Equal("0.01", Get<TextBox>(form, "textBoxRangeStep").Text);
            }
        }

        [Fact]
        public void DrawGraphPlotsEveryFilledRowForEachPlotType()
        {
            using (var form = Open())
            {
                // The x domain 0 to 1 with step 0.01 gives 101 points, sample np being at x =
                // np*0.01. So y[50,0] = 0.5^2 = 0.25, y[100,0] = 1 and y[50,1] = 0.5.
                Draw(form, "Cartesian", "x^2", "x");
                // These arrays are read once and checked again after the Polar and Parametric
                // draws. The test therefore relies on the form refilling the same array objects
                // rather than replacing them.
                var x = Get<double[,]>(form, "xPlot");
                var y = Get<double[,]>(form, "yPlot");
                Assert.Equal(101, Get<int>(form, "numPoints"));
                // Only the two filled rows are flagged for plotting; the empty rows stay false.
                Assert.Equal(new[] { true, true, false, false, false }, Get<bool[]>(form, "plotFunction"));
                Assert.Equal(0.25, y[50, 0], 9);
                Assert.Equal(1, y[100, 0], 9);
                Assert.Equal(0.5, y[50, 1], 9);
                Assert.Equal(Tuple.Create(0.0, 0.1, 1.0), Tuple.Create(GraphData.XAxMin, GraphData.XAxStep, GraphData.XAxMax));
                Assert.Equal(Tuple.Create(0.0, 1.0), Tuple.Create(GraphData.YAxMin, GraphData.YAxMax));
                Assert.Equal("1", Get<TextBox>(form, "textBoxYaxMax").Text);

                // Polar r = 1 and r = 0.5 give points whose distance from the origin equals r for
                // every sample of the angle domain.
                Draw(form, "Polar", "1", "0.5");
                for (int np = 0; np < 101; np++)
                {
                    Assert.Equal(1, Math.Sqrt(x[np, 0] * x[np, 0] + y[np, 0] * y[np, 0]), 9);
                    Assert.Equal(0.5, Math.Sqrt(x[np, 1] * x[np, 1] + y[np, 1] * y[np, 1]), 9);
                }
                // The circle spans x from -1 to 1, and the tuple matches DefaultAxis(-1, 1) in the
                // axis test.
                Assert.Equal(Tuple.Create(-1.0, 0.2, 1.0, 0.0), Tuple.Create(GraphData.XAxMin, GraphData.XAxStep, GraphData.XAxMax, GraphData.YCrossX));

                // The colour is set on the button only; the later check on GraphData.Colour[1]
                // shows that Draw Graph copies button colours into GraphData.
                Get<Button[]>(form, "buttonColour")[1].BackColor = Color.Red;
                Draw(form, "Parametric", "cos(t);sin(t)", "t;1");
                Assert.Equal(new[] { true, true, false, false, false }, Get<bool[]>(form, "plotFunction"));
                // The parametric step is 2*pi/100, so sample 25 is t = pi/2, giving cos = 0 and
                // sin = 1. Sample 50 is t = pi, so x = t gives pi in row 1.
                Assert.Equal(0, x[25, 0], 2);
                Assert.Equal(1, y[25, 0], 2);
                Assert.Equal(Math.PI, x[50, 1], 9);
                Assert.Equal(Color.Red.ToArgb(), GraphData.Colour[1].ToArgb());

                // The curve y = 1 is painted in its row's colour, and Copy bitmap puts the graph on
                // the clipboard.
                var picture = Get<PictureBox>(form, "pictureBox1");
                var bitmap = new Bitmap(picture.Width, picture.Height);
                picture.DrawToBitmap(bitmap, picture.ClientRectangle);
                // picturePoint maps graph coordinates to a pixel. The point (pi, 1) lies on row
                // 1's curve x = t, y = 1, so that pixel must carry row 1's red.
                var curve = form.picturePoint(Math.PI, 1);
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(curve.X, curve.Y).ToArgb());
                Clipboard.Clear();
                Get<ToolStripMenuItem>(form, "copyBitmapToolStripMenuItem").PerformClick();
                Assert.True(Clipboard.ContainsImage());
            }
        }

        [Fact]
        public void EvaluateFollowsPrecedenceAndFailsOnBadFormulas()
        {
            using (var form = Open())
            {
                // Evaluate returns the value together with a success flag. Here x is bound to the
                // text "3".
                Func<string, double> value = f => form.Evaluate(f, "x", "3").Item1;
                // 2+3*4^2 = 2+3*16 = 50, which puts ^ above * and * above +.
                Assert.Equal(50, value("2+3*4^2"));
                // 8/4/2 = 1 and 2-3-4 = -5 show that / and - group from the left; grouping from
                // the right would give 4 and 3.
                Assert.Equal(1, value("8/4/2"));
                Assert.Equal(-5, value("2-3-4"));
                // -x^2 with x = 3 gives -9, so the power is taken before the minus sign.
                Assert.Equal(-9, value("-x^2"));
                Assert.Equal(21, value("(x+4)*3"));
                Assert.Equal(2 * Math.PI, value("2*pi"), 9);
                Assert.Equal(Math.PI / 2, value("arcsin(1)"), 9);
                Assert.Equal(0, value("sin(0)"), 9);
                Assert.Equal(Math.PI / 3, value("arcsec(2)"), 9);
                Assert.Equal(-Math.PI / 6, value("arccosec(-2)"), 9);
                Assert.Equal(Math.PI / 4, value("arccot(1)"), 9);
                Assert.Equal(2, value("log10(100)"), 9);
                Assert.Equal(3, value("log(exp(x))"), 9);
                Assert.Equal(4, value("sqrt(abs(-16))"), 9);
                // int(-2.7) = -2 shows truncation toward zero, not rounding down to -3.
                Assert.Equal(-2, value("int(-2.7)"));
                // A sample as ToString writes it in E notation.
                var small = form.Evaluate("x^2", "x", "1E-05");
                Assert.True(small.Item2);
                Assert.Equal(1E-10, small.Item1, 1E-20);
                // A formula without the variable still succeeds when the variable name and value
                // are empty.
                Assert.True(form.Evaluate("2*pi", "", "").Item2);
                // An unclosed bracket, an unknown variable and an empty formula each give a false
                // flag rather than an exception.
                Assert.False(form.Evaluate("(1+x", "x", "3").Item2);
                Assert.False(form.Evaluate("2*y", "x", "3").Item2);
                Assert.False(form.Evaluate("", "x", "3").Item2);
            }
        }

        [Fact]
        public void DefaultAxisPicksRoundLimits()
        {
            using (var form = Open())
            {
                // DefaultAxis returns min, step, max and crossing, in the order compared with
                // XAxMin, XAxStep, XAxMax and YCrossX on the Polar draw. From 12 and 37 it picks
                // limits 10 and 60 with step 5.
                Assert.Equal(Tuple.Create(-1.0, 0.2, 1.0, 0.0), form.DefaultAxis(-1, 1));
                Assert.Equal(Tuple.Create(10.0, 5.0, 60.0, 10.0), form.DefaultAxis(12, 37));
                // Equal limits still get a non-zero range: 1 and 1 give 0 to 2 with step 0.2.
                Assert.Equal(Tuple.Create(0.0, 0.2, 2.0, 0.0), form.DefaultAxis(1, 1));

                // A constant has no spread, so the outlier pass of Draw Graph must keep its points.
                Draw(form, "Cartesian", "1");
                Assert.Equal(Tuple.Create(0.0, 0.2, 2.0), Tuple.Create(GraphData.YAxMin, GraphData.YAxStep, GraphData.YAxMax));
            }
        }

        [Fact]
        public void ManualAxesAreUsedAndEqualStepsOverrideTheOtherAxis()
        {
            using (var form = Open())
            {
                var autoX = Get<CheckBox>(form, "checkBoxAutoX");
                var autoY = Get<CheckBox>(form, "checkBoxAutoY");
                foreach (string box in new[] { "XaxMin", "XaxStep", "XaxMax", "YcrossX", "YaxMin", "YaxStep", "YaxMax", "XcrossY" })
                {
                    // Both boxes are reset before every Leave so each pass shows which axis that
                    // box alone turns off automatic scaling for.
                    autoX.Checked = autoY.Checked = true;
                    Fire(form, "textBox" + box + "_Leave");
                    Assert.Equal(box.StartsWith("Xax") || box == "YcrossX", !autoX.Checked);
                    Assert.Equal(box.StartsWith("Yax") || box == "XcrossY", !autoY.Checked);
                }

                autoX.Checked = false;
                autoY.Checked = true;
                Get<TextBox>(form, "textBoxXaxMin").Text = "-2";
                Get<TextBox>(form, "textBoxXaxStep").Text = "0.5";
                // Axis boxes accept formulas: "2*2" becomes an XAxMax of 4.
                Get<TextBox>(form, "textBoxXaxMax").Text = "2*2";
                Get<TextBox>(form, "textBoxYcrossX").Text = "1";
                Draw(form, "Cartesian", "x");
                Assert.Equal(Tuple.Create(-2.0, 0.5, 4.0, 1.0), Tuple.Create(GraphData.XAxMin, GraphData.XAxStep, GraphData.XAxMax, GraphData.YCrossX));
                // With the Y axis still automatic, y = x over 0 to 1 gets the step 0.1.
                Assert.Equal(0.1, GraphData.YAxStep, 9);

                // A zero step is refused with a message, as the loop that thins the labels would never
                // end; should the step get through, the timer ends that loop as it closes the message.
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        timer.Stop();
                        if (GraphData.XAxStep == 0)
                            GraphData.XAxStep = 1;
                        foreach (var message in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                            message.Close();
                    };
                    timer.Start();
                    Get<TextBox>(form, "textBoxXaxStep").Text = "0";
                    Get<Button>(form, "buttonDraw").PerformClick();
                    // Ticks only run while a message loop pumps inside the synchronous click. A
                    // stopped timer therefore proves a message box was shown, and the unchanged
                    // 0.5 proves the zero step was not stored.
                    Assert.False(timer.Enabled);
                    Assert.Equal(0.5, GraphData.XAxStep);
                }

                autoX.Checked = true;
                Get<CheckBox>(form, "checkBoxEqualAxisSteps").Checked = true;
                // y = 10*x over 0 to 1 gives an automatic Y step of 1. With equal steps, the X
                // axis takes that step with range 0 to 10 and its automatic box is unchecked,
                // while Y stays automatic.
                Draw(form, "Cartesian", "10*x");
                Assert.Equal(1, GraphData.YAxStep, 9);
                Assert.Equal(Tuple.Create(0.0, 1.0, 10.0), Tuple.Create(GraphData.XAxMin, GraphData.XAxStep, GraphData.XAxMax));
                Assert.False(autoX.Checked);
                Assert.True(autoY.Checked);
            }
        }

        [Fact]
        public void PointsWhereTheFormulaIsNaNAreNotPlotted()
        {
            using (var form = Open())
            {
                Get<TextBox[]>(form, "textBoxFunction1")[0].Text = "sqrt(x)";
                // From -1 to 1 with step 0.01, sample 99 is x = -0.01, where sqrt gives NaN, and
                // sample 100 is x = 0.
                Get<TextBox>(form, "textBoxRangeMin").Text = "-1";
                Get<Button>(form, "buttonDraw").PerformClick();
                var good = Get<bool[,]>(form, "goodPlot");
                Assert.False(good[99, 0]);
                Assert.True(good[100, 0]);
                // The X axis starts at 0, so only good points feed the automatic limits.
                Assert.Equal(0, GraphData.XAxMin);
            }
        }

        [Fact]
        public void TooManyPointsAreReducedAndThePaintDuringTheMessageKeepsInBounds()
        {
            using (var form = Open())
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // A first draw leaves a graph on screen, so the repaint during the later message
                // has earlier data to draw.
                Draw(form, "Cartesian", "x^2");
                var picture = Get<PictureBox>(form, "pictureBox1");
                Exception paintError = null;
                // The message's loop runs this timer: it repaints the graph, then presses OK.
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    try { picture.DrawToBitmap(new Bitmap(picture.Width, picture.Height), picture.ClientRectangle); }
                    catch (Exception ex) { paintError = ex; }
                    foreach (var message in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                        message.Close();
                };
                timer.Start();
                // From 0 to 1, a step of 0.00001 would need 100001 points. The asserts show the
                // count cut to 10001 with the step raised to 0.0001, and the last sample still at
                // x = 1.
                Get<TextBox>(form, "textBoxRangeStep").Text = "0.00001";
                Get<Button>(form, "buttonDraw").PerformClick();
                // A paint that fails in the message's loop ends it before the timer runs.
                Assert.False(timer.Enabled);
                // Any exception from the repaint made while the message is up is caught in the
                // tick and asserted null here, so an out-of-bounds paint fails the test.
                Assert.Null(paintError);
                Assert.Equal(10001, Get<int>(form, "numPoints"));
                Assert.Equal(0.0001, GraphData.TStep, 12);
                Assert.Equal(1, Get<double[,]>(form, "yPlot")[10000, 0], 9);
            }
        }

        [Fact]
        public void SaveAndOpenGiveBackEveryField()
        {
            // GetTempFileName creates an empty file, which Save then overwrites.
            string file = System.IO.Path.GetTempFileName();
            using (var form = Open())
            {
                // The empty middle argument leaves row 1 blank, which shows up as the empty second
                // entries after Open.
                Draw(form, "Parametric", "cos(t);sin(t)", "", "t;t^2");
                GraphData.Colour[2] = Color.Blue;
                GraphData.XCrossY = 0.5;
                GraphData.XAuto = false;
                GraphData.EqualAxisSteps = true;
                // File > Save writes the file named on the form.
                Get<Label>(form, "labelFileName").Text = file;
                Fire(form, "menuSave_Click");
                var saved = System.IO.File.ReadAllText(file);

                // Every field is overwritten before Open, so each following assert can only pass
                // on a value read back from the file.
                GraphData.SetDefault();
                GraphData.Colour[2] = Color.Black;
                GraphData.XAxMin = GraphData.XAxStep = GraphData.XAxMax = GraphData.YCrossX = 0;
                GraphData.YAxMin = GraphData.YAxStep = GraphData.YAxMax = GraphData.XCrossY = 0;
                Assert.True(GraphData.Open(file));
                Assert.Equal("Parametric", GraphData.PlotType);
                Assert.Equal(new[] { "cos(t)", "", "t", "", "" }, GraphData.Function1);
                Assert.Equal(new[] { "sin(t)", "", "t^2", "", "" }, GraphData.Function2);
                Assert.Equal(Color.Blue.ToArgb(), GraphData.Colour[2].ToArgb());
                // The Parametric step is the 2*pi/100 written into the domain box on switching,
                // and it survives the round trip.
                Assert.Equal(2 * Math.PI / 100, GraphData.TStep, 9);
                Assert.Equal(0.5, GraphData.XCrossY);
                Assert.True(!GraphData.XAuto && GraphData.YAuto && GraphData.EqualAxisSteps);
                // Saving again must reproduce the first file exactly, so Save and Open agree on
                // every field and its format.
                GraphData.Save(file);
                Assert.Equal(saved, System.IO.File.ReadAllText(file));

                // A short file and a missing one fail.
                System.IO.File.WriteAllLines(file, new[] { "Polar", "5", "r" });
                Assert.False(GraphData.Open(file));
                System.IO.File.Delete(file);
                Assert.False(GraphData.Open(file));
            }
        }

        [Fact]
        public void FileNewResetsDataAndForm()
        {
            using (var form = Open())
            {
                // Polar with manual axes and equal steps leaves plenty of state for New to undo.
                Draw(form, "Polar", "1", "2");
                Get<CheckBox>(form, "checkBoxAutoX").Checked = false;
                Get<CheckBox>(form, "checkBoxAutoY").Checked = false;
                Get<CheckBox>(form, "checkBoxEqualAxisSteps").Checked = true;
                Get<ToolStripMenuItem>(form, "menuNew").PerformClick();
                Assert.True(Get<CheckBox>(form, "checkBoxAutoX").Checked);
                Assert.True(Get<CheckBox>(form, "checkBoxAutoY").Checked);
                Assert.False(Get<CheckBox>(form, "checkBoxEqualAxisSteps").Checked);
                Assert.All(GraphData.Function1, f => Assert.Equal("", f));
                Assert.All(GraphData.Function2, f => Assert.Equal("", f));
                Assert.Equal("Cartesian", GraphData.PlotType);
                Assert.True(Get<RadioButton>(form, "radioButtonCartesian").Checked);
                Assert.Equal("y =", Get<Label[]>(form, "labelFunction1")[0].Text);
                Assert.All(Get<TextBox[]>(form, "textBoxFunction1"), t => Assert.Equal("", t.Text));
                // Range max back to "1" shows that New also rewrites the Cartesian domain text.
                Assert.Equal("1", Get<TextBox>(form, "textBoxRangeMax").Text);
            }
        }

        [Fact]
        public void HelpButtonsToggleTheirPanels()
        {
            using (var form = Open())
            {
                // Each pair gives the help button name and the name of the label it shows. Both
                // axis-label buttons share one label.
                foreach (var pair in new[] { "PlotType:PlotType", "Functions:Functions", "Domain:Domain", "OverrideAxisSteps:OverrideAxisSteps", "XAxisLabels:AxisLabels", "YAxisLabels:AxisLabels", "DrawGraph:DrawGraph" })
                {
                    var button = Get<Button>(form, "button" + pair.Split(':')[0] + "Help");
                    var panel = Get<Label>(form, "label" + pair.Split(':')[1] + "Help");
                    button.PerformClick();
                    Assert.True(panel.Visible);
                    button.PerformClick();
                    Assert.False(panel.Visible);
                    // The panel is reopened so that clicking the label itself can be shown to
                    // close it.
                    button.PerformClick();
                    Fire(form, "label" + pair.Split(':')[1] + "Help_Click");
                    Assert.False(panel.Visible);
                }
            }
        }

        [Fact]
        public void ResizeKeepsTheGraphSquare()
        {
            using (var form = Open())
            {
                var picture = Get<PictureBox>(form, "pictureBox1");
                // One wide and one tall size check that the picture stays square and inside the
                // client area either way.
                foreach (var size in new[] { new Size(1000, 800), new Size(1600, 700) })
                {
                    form.Size = size;
                    Assert.Equal(picture.Width, picture.Height);
                    Assert.True(picture.Right <= form.ClientSize.Width && picture.Bottom <= form.ClientSize.Height);
                }
            }
        }
    }
}
