/*
 * Runs the plotter window: it builds one entry row per function at load, copies the form into the
 * static GraphData settings through StoreGraphData, samples every non-empty function over the
 * domain with its own text-rewriting evaluator, chooses axis ranges, and paints grid, axes, curves
 * and a key in pictureBox1. buttonDraw_Click fills plotFunction, xPlot, yPlot, goodPlot and
 * numPoints, and pictureBox1_Paint only reads them, so any repaint shows the last computed draw.
 * Form1_Load must run before any plot-type handler, because those handlers lay out the row
 * controls that Form1_Load creates. The file menu saves and opens settings through GraphData and
 * keeps the last used folder in a one-line path.dat file under the application data folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace FunctionPlotter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Upper limit on samples per function and the first dimension of the point arrays;
        /// buttonDraw_Click caps numPoints at this value, so one curve has at most 10000 drawn
        /// segments.
        /// </summary>
        const int maxPoints = 10001;
        /// <summary>
        /// Set for each row by buttonDraw_Click: true when that row had the function text its plot
        /// type needs. The paint handler and the key skip rows marked false.
        /// </summary>
        bool[] plotFunction = new bool[GraphData.MaxFunctions];

        /// <summary>
        /// Coordinates in graph units, indexed [point, function]; only the first numPoints rows
        /// belong to the latest draw, and later rows may still hold values from an earlier, longer
        /// draw.
        /// </summary>
        double[,] xPlot = new double[maxPoints, GraphData.MaxFunctions];
        double[,] yPlot = new double[maxPoints, GraphData.MaxFunctions];
        /// <summary>
        /// Marks each point that evaluated and came out finite; a segment is drawn only when both
        /// of its ends are marked, so one bad point leaves a gap in the curve.
        /// </summary>
        bool[,] goodPlot = new bool[maxPoints, GraphData.MaxFunctions];

        /// <summary>
        /// The designer controls come from InitializeComponent; the per-function rows are created
        /// later in Form1_Load, which the designer attaches to the Load event.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the session: finds the folder for the file dialogs, resets GraphData, builds
        /// MaxFunctions rows of labels, text boxes and colour buttons inside groupBoxFunctions, and
        /// lays them out for Cartesian plotting by calling that button's handler directly.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // setup session stuff
            menuSave.Enabled = false;
            // Settings live in a folder under the roaming application data folder; CreateDirectory
            // does nothing when the folder already exists, so a repeat start raises no error.
            defaultPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\FunctionPLotter";
            System.IO.Directory.CreateDirectory(defaultPath);
            // filePathToUse is the initial folder for the open and save dialogs; it stays the
            // settings folder until path.dat supplies another.
            filePathToUse = defaultPath;
            pathFile = defaultPath + "\\path.dat";
            if (System.IO.File.Exists(pathFile))
            {
                using (var reader1 = new System.IO.StreamReader(pathFile))
                {
                    // Only the first line is read; menuSaveAs_Click and menuOpen_Click rewrite the
                    // file with the single folder they last used.
                    filePathToUse = reader1.ReadLine();
                }
            }

            // default
            GraphData.SetDefault();
            // The file name bar stays hidden until a file is saved or opened.
            labelFileName.Visible = false;

            // function labels and textboxes
            labelColumn1.Left = 20;
            // The headers are spaced a quarter of the group box apart: with a client width of 600
            // the quarter is 150 and the headers start at 20, 170, 320 and 470. Of these positions
            // only those of labelColumn1 and labelColumn3 are read later, by the plot-type
            // handlers.
            int Column2Width = groupBoxFunctions.ClientSize.Width / 4;
            labelColumn2.Left = 20 + Column2Width;
            labelColumn3.Left = 20 + 2 * Column2Width;
            labelColumn4.Left = 20 + 3 * Column2Width;
            // The row labels are only created here; their text and position are set by whichever
            // plot-type handler runs next.
            labelFunction1 = new Label[GraphData.MaxFunctions];
            labelFunction2 = new Label[GraphData.MaxFunctions];
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                labelFunction1[i] = new Label();
                labelFunction1[i].AutoSize = true;
                labelFunction1[i].Font = new Font(FontFamily.GenericSansSerif, 12);
                groupBoxFunctions.Controls.Add(labelFunction1[i]);
                labelFunction2[i] = new Label();
                labelFunction2[i].AutoSize = true;
                labelFunction2[i].Font = new Font(FontFamily.GenericSansSerif, 12);
                groupBoxFunctions.Controls.Add(labelFunction2[i]);
            }
            // The headers are hidden but stay in the group box, because their positions anchor the
            // row layout.
            labelColumn1.Visible = false;
            labelColumn2.Visible = false;
            labelColumn3.Visible = false;
            labelColumn4.Visible = false;
            // Text boxes are created before the colour buttons, whose size is taken from these
            // boxes' heights.
            textBoxFunction1 = new TextBox[GraphData.MaxFunctions];
            textBoxFunction2 = new TextBox[GraphData.MaxFunctions];
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                textBoxFunction1[i] = new TextBox();
                textBoxFunction1[i].Font = new Font(FontFamily.GenericSansSerif, 12);
                groupBoxFunctions.Controls.Add(textBoxFunction1[i]);
                textBoxFunction2[i] = new TextBox();
                textBoxFunction2[i].Font = new Font(FontFamily.GenericSansSerif, 12);
                groupBoxFunctions.Controls.Add(textBoxFunction2[i]);
            }
            labelColumn2.Visible = false;

            // colour buttons
            buttonColour = new Button[GraphData.MaxFunctions];
            // Each colour button is square, as tall as its text box, and starts black;
            // StoreGraphData copies its BackColor into GraphData.Colour, so the button colour is
            // the curve colour.
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                buttonColour[i] = new Button();
                groupBoxFunctions.Controls.Add(buttonColour[i]);
                buttonColour[i].Text = "";
                buttonColour[i].Height = textBoxFunction1[i].Height;
                buttonColour[i].Width = buttonColour[i].Height;
                buttonColour[i].BackColor = Color.Black;
                // The row number is copied into a fresh local on each pass because a C# for loop
                // shares one variable across passes; capturing i would hand every lambda the final
                // value, MaxFunctions, which indexes past the arrays.
                int index = i;
                buttonColour[i].Click += (sender1, ex) => buttonColour_Click(index);
            }

            // plot type stuff
            radioButtonCartesian_Click(null, null);
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // A minimized window has no usable client area, so the layout is left as it was.
            if (this.WindowState == FormWindowState.Minimized) return;
            // The picture box goes right of groupBoxFunctions with the same margin that box has on
            // the left, then is made square from the smaller of the free width and height. With
            // client size 1162 by 851, margin 12 and group width 626, Left becomes 650, width 500
            // and height 839, so the height is cut to 500.
            var margin = groupBoxFunctions.Left;
            pictureBox1.Left = 2 * margin + groupBoxFunctions.Width;
            pictureBox1.Top = 0;
            pictureBox1.Width = ClientSize.Width - pictureBox1.Left - margin;
            pictureBox1.Height = this.ClientSize.Height - pictureBox1.Top - margin;
            // minor fix
            if (pictureBox1.Width < pictureBox1.Height)
            {
                // Returning here keeps the width; the fall-through case shrinks the width to the
                // height instead.
                pictureBox1.Height = pictureBox1.Width;
                return;
            }
            pictureBox1.Width = pictureBox1.Height;
        }

        /// <summary>
        /// Switches the rows to y = f(x): one text box per row filling the width up to its colour
        /// button, the second column hidden, and the domain reset to 0 to 1 in steps of 0.01.
        /// Entered functions and the file name are cleared, so switching type starts a new, unsaved
        /// plot.
        /// </summary>
        private void radioButtonCartesian_Click(object sender, EventArgs e)
        {
            // reset
            radioButtonCartesian.BackColor = Color.SkyBlue;
            // The unselected buttons take the group box background, leaving only the chosen type
            // highlighted.
            radioButtonPolar.BackColor = groupBoxPlotType.BackColor;
            radioButtonParametric.BackColor = groupBoxPlotType.BackColor;
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                labelFunction1[i].Left = labelColumn1.Left;
                // Rows are two header heights apart, starting at the header top: a header at 27
                // with height 20 puts rows at 27, 67, 107 and so on.
                labelFunction1[i].Top = labelColumn1.Top + 2 * i * labelColumn1.Height;
                labelFunction1[i].Text = "y =";
                labelFunction2[i].AutoSize = true;
                labelFunction2[i].Visible = false;

                textBoxFunction1[i].Text = "";
                groupBoxDomain.Text = "x Domain";
            }
            // A second pass is used so each text box is placed after its label's text, and with it
            // the auto-sized label width, has been set.
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                textBoxFunction1[i].Left = labelFunction1[i].Left + labelFunction1[i].Width;
                // The width leaves a right margin equal to the header's left offset, plus room for
                // the colour button and the help button's width at the group box edge.
                textBoxFunction1[i].Width = groupBoxFunctions.ClientSize.Width - textBoxFunction1[i].Left - labelColumn1.Left - buttonColour[i].Width - buttonFunctionsHelp.Width;
                textBoxFunction1[i].Top = labelColumn1.Top + 2 * i * labelColumn1.Height;
                textBoxFunction2[i].Visible = false;
                // The colour button sits directly after the text box on the same row.
                buttonColour[i].Left = textBoxFunction1[i].Left + textBoxFunction1[i].Width;
                buttonColour[i].Top = textBoxFunction1[i].Top;
            }

            // These are texts, not numbers; StoreGraphData runs them through Evaluate, so
            // expressions are accepted.
            textBoxRangeMin.Text = "0";
            textBoxRangeStep.Text = "0.01";
            textBoxRangeMax.Text = "1";

            // Save is disabled because labelFileName.Text is the path menuSave_Click writes to;
            // after a reset only Save As can name a file.
            labelFileName.Text = "";
            labelFileName.Visible = false;
            menuSave.Enabled = false;
        }

        /// <summary>
        /// Runs the whole plot: shows a busy label, reads and checks the inputs, samples every
        /// function row, picks axes, optionally equalises the steps, then asks pictureBox1 to
        /// repaint from the arrays filled here. Every early return hides the busy label again.
        /// </summary>
        private void buttonDraw_Click(object sender, EventArgs e)
        {
            // show busy message
            labelComputing.Left = pictureBox1.Left + pictureBox1.Width / 2 - labelComputing.Width / 2;
            // The busy label is centred on the picture box.
            labelComputing.Top = pictureBox1.Top + pictureBox1.Height / 2 - labelComputing.Height / 2;
            labelComputing.Visible = true;
            // Refresh paints at once; the sampling below blocks the UI thread, so a queued repaint
            // would not show the label until it had finished.
            this.Refresh();

            // load graph data and do sanity checks
            bool good = StoreGraphData();
            // StoreGraphData has already shown a message naming the bad field.
            if (!good)
            {
                labelComputing.Visible = false;
                return;
            }

            // A reversed domain is swapped rather than refused. Equal ends stay equal after the
            // swap, and numPoints below then comes to 1, which leaves no segment to draw.
            if (GraphData.TMax <= GraphData.TMin)
            {
                MessageBox.Show("Domain max must be bigger than min.; swapping.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                double swap = GraphData.TMin;
                GraphData.TMin = GraphData.TMax;
                GraphData.TMax = swap;
            }
            // Manual axis limits only; automatic limits are recalculated from the data further
            // down, so their stored values are not checked.
            if (GraphData.XAxMax <= GraphData.XAxMin && !GraphData.XAuto)
            {
                MessageBox.Show("x axis max must be bigger than min.; swapping.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                double swap = GraphData.XAxMin;
                GraphData.XAxMin = GraphData.XAxMax;
                GraphData.XAxMax = swap;
            }
            if ((GraphData.XAxMax - GraphData.XAxMin) / GraphData.XAxStep > 31 && !GraphData.XAuto)
            {
                MessageBox.Show("Too many x axis labels; changing.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The step grows tenfold until at most 31 labels remain. With 0 to 100 and step 1
                // it becomes 10, giving 10 labels. StoreGraphData refuses a zero step, which would
                // never end it.
                while ((GraphData.XAxMax - GraphData.XAxMin) / GraphData.XAxStep > 31)
                    GraphData.XAxStep *= 10;
            }
            // The same swap and label-count checks as for x, applied to the manual y axis.
            if (GraphData.YAxMax <= GraphData.YAxMin && !GraphData.YAuto)
            {
                MessageBox.Show("y axis max must be bigger than min.; swapping.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                double swap = GraphData.YAxMin;
                GraphData.YAxMin = GraphData.YAxMax;
                GraphData.YAxMax = swap;
            }
            if ((GraphData.YAxMax - GraphData.YAxMin) / GraphData.YAxStep > 31 && !GraphData.YAuto)
            {
                MessageBox.Show("Too many y axis labels; changing.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                while ((GraphData.YAxMax - GraphData.YAxMin) / GraphData.YAxStep > 31)
                    GraphData.YAxStep *= 10;
            }
            // Adding 0.5 before truncating absorbs floating-point error in the interval count, and
            // the +1 counts both ends: 0 to 1 in steps of 0.01 gives 100 intervals and 101 points.
            numPoints = (int)((GraphData.TMax - GraphData.TMin) / GraphData.TStep + 0.5) + 1;
            if (numPoints > maxPoints)
            {
                // numPoints is capped before the message, whose loop may repaint the graph.
                numPoints = maxPoints;
                MessageBox.Show("Too many points to plot; reducing.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The step is stretched so the capped count still spans the whole domain: 0 to 1
                // with step 0.00001 wants 100001 points, is cut to 10001, and the step becomes
                // 0.0001.
                GraphData.TStep = (GraphData.TMax - GraphData.TMin) / (maxPoints - 1);
            }

            // compute points to be plotted
            double XminV = double.MaxValue;
            // The extremes start at opposite limits so the first good point sets both; they
            // collect over all functions, giving one shared range for every curve.
            double XmaxV = double.MinValue;
            double YminV = double.MaxValue;
            double YmaxV = double.MinValue;
            // Every good coordinate is also kept here, across all functions, for the mean and
            // standard deviation used by the outlier passes below; both lists grow together and
            // have equal counts.
            var Xvalid = new List<double>();
            var Yvalid = new List<double>();
            int numFunctions = 0;
            for (int nf = 0; nf < GraphData.MaxFunctions; nf++)
            {
                // A row counts when its first function is not empty and, in Parametric mode, its
                // second function too; the other types ignore Function2.
                if (GraphData.Function1[nf] != "" && (GraphData.PlotType != "Parametric" || GraphData.Function2[nf] != ""))
                {
                    numFunctions++;
                    // plotFunction is rewritten for every row on each draw, so rows emptied since
                    // the last draw stop being painted.
                    plotFunction[nf] = true;
                    for (int np = 0; np < numPoints; np++)
                    {
                        if (GraphData.PlotType == "Cartesian")
                        {
                            // In Cartesian mode x is the sample itself. The value is passed as
                            // text because Evaluate rewrites strings: with TMin 0 and step 0.25,
                            // point 2 turns "x^2" into "((0.5)^2)" and yields 0.25.
                            xPlot[np, nf] = GraphData.TMin + np * GraphData.TStep;
                            var result = Evaluate(GraphData.Function1[nf], "x", xPlot[np, nf].ToString());
                            yPlot[np, nf] = result.Item1;
                            goodPlot[np, nf] = result.Item2;
                        }
                        else if (GraphData.PlotType == "Polar")
                        {
                            // Polar samples the angle t in radians, which Math.Cos and Math.Sin
                            // expect, and converts r = f(t) to x = r cos t, y = r sin t; r = 2 at
                            // t = pi/2 lands near (0, 2), and a negative r lands on the opposite
                            // side of the origin.
                            double t = GraphData.TMin + np * GraphData.TStep;
                            var result = Evaluate(GraphData.Function1[nf], "t", t.ToString());
                            xPlot[np, nf] = result.Item1 * Math.Cos(t);
                            yPlot[np, nf] = result.Item1 * Math.Sin(t);
                            goodPlot[np, nf] = result.Item2;
                        }
                        else if (GraphData.PlotType == "Parametric")
                        {
                            // Parametric evaluates x and y from the same t, and the point is good
                            // only when both evaluations succeed.
                            double t = GraphData.TMin + np * GraphData.TStep;
                            var result1 = Evaluate(GraphData.Function1[nf], "t", t.ToString());
                            var result2 = Evaluate(GraphData.Function2[nf], "t", t.ToString());
                            xPlot[np, nf] = result1.Item1;
                            yPlot[np, nf] = result2.Item1;
                            goodPlot[np, nf] = result1.Item2 && result2.Item2;
                        }
                        else
                        {
                            MessageBox.Show(GraphData.PlotType + " Not implemented", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            labelComputing.Visible = false;
                            return;
                        }
                        // Infinite and NaN results are marked bad so they neither stretch the
                        // auto-scaled range nor get drawn.
                        if (double.IsInfinity(xPlot[np, nf]) || double.IsInfinity(yPlot[np, nf]) || double.IsNaN(xPlot[np, nf]) || double.IsNaN(yPlot[np, nf]))
                            goodPlot[np, nf] = false;

                        if (goodPlot[np, nf])
                        {
                            if (xPlot[np, nf] < XminV) XminV = xPlot[np, nf];
                            if (xPlot[np, nf] > XmaxV) XmaxV = xPlot[np, nf];
                            if (yPlot[np, nf] < YminV) YminV = yPlot[np, nf];
                            if (yPlot[np, nf] > YmaxV) YmaxV = yPlot[np, nf];

                            Xvalid.Add(xPlot[np, nf]);
                            Yvalid.Add(yPlot[np, nf]);
                        }
                    }
                }
                else
                {
                    plotFunction[nf] = false;
                }
            }
            // Every row was empty, so plotFunction is now false throughout and nothing is scaled
            // or drawn.
            if (numFunctions == 0)
            {
                MessageBox.Show("No functions to plot.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                labelComputing.Visible = false;
                return;
            }

            // set up axes, x axis first
            if (GraphData.XAuto)
            {
                // DefaultAxis returns minimum, step, maximum and crossing point; the crossing
                // becomes YCrossX, the x value at which the y axis is drawn.
                var result = DefaultAxis(XminV, XmaxV);
                GraphData.XAxMin = result.Item1;
                GraphData.XAxStep = result.Item2;
                GraphData.XAxMax = result.Item3;
                GraphData.YCrossX = result.Item4;

                // hacky way to check for small shapes far out that could have been ignored
                if(GraphData.PlotType == "Polar" || GraphData.PlotType == "Parametric")
                {
                    // find standard deviation in X array
                    double sumX = 0;
                    // The x outlier pass runs only for polar and parametric plots, where x comes
                    // from a function rather than from the domain. It uses the mean and the
                    // population standard deviation, dividing by the count, of all good x values.
                    foreach(double x in Xvalid)
                    {
                        sumX += x;
                    }
                    double meanX = sumX / Xvalid.Count;
                    sumX = 0;
                    foreach(double x in Xvalid)
                    {
                        sumX += Math.Pow(x - meanX, 2);
                    }
                    double sdX = Math.Sqrt(sumX / Xvalid.Count);
                    // When the first axis spans more than three deviations, it is rebuilt from the
                    // points within 1.5 deviations of the mean. For x values 0, 0, 0, 0 and 10 the
                    // mean is 2 and the deviation 4; if the first axis spans more than 12, only
                    // the zeros are kept, DefaultAxis widens that single value to -1 to 1, and 10
                    // falls off the axis.
                    if(GraphData.XAxMax - GraphData.XAxMin > 3 * sdX)
                    {
                        // only reject "far out" points if max - min is significantly bigger than std deviation in x
                        XminV = double.MaxValue;
                        XmaxV = double.MinValue;
                        foreach (double x in Xvalid)
                        {
                            // A zero deviation means every value is equal; without this test the
                            // strict comparison would reject them all.
                            if (Math.Abs(x - meanX) < 1.5 * sdX || sdX == 0)
                            {
                                if (x < XminV) XminV = x;
                                if (x > XmaxV) XmaxV = x;
                            }
                        }
                        result = DefaultAxis(XminV, XmaxV);
                        GraphData.XAxMin = result.Item1;
                        GraphData.XAxStep = result.Item2;
                        GraphData.XAxMax = result.Item3;
                        GraphData.YCrossX = result.Item4;
                    }
                }
            }
            // The chosen limits are written back so the user sees them; assigning Text raises no
            // Leave event, so the Automatic box stays ticked.
            textBoxXaxMin.Text = GraphData.XAxMin.ToString();
            textBoxXaxMax.Text = GraphData.XAxMax.ToString();
            textBoxXaxStep.Text = GraphData.XAxStep.ToString();
            textBoxYcrossX.Text = GraphData.YCrossX.ToString();

            // Unlike x, the y outlier pass below runs for every plot type, Cartesian included, so
            // a tall spike such as 1/x near zero can end up outside the automatic y axis.
            if (GraphData.YAuto)
            {
                var result = DefaultAxis(YminV, YmaxV);
                GraphData.YAxMin = result.Item1;
                GraphData.YAxStep = result.Item2;
                GraphData.YAxMax = result.Item3;
                GraphData.XCrossY = result.Item4;

                // hacky way to check for small shapes far out that could have been ignored
                // find standard deviation in Y array
                double sumY = 0;
                foreach (double y in Yvalid)
                {
                    sumY += y;
                }
                double meanY = sumY / Yvalid.Count;
                sumY = 0;
                foreach (double y in Yvalid)
                {
                    sumY += Math.Pow(y - meanY, 2);
                }
                // Population deviation of all good y values, computed as for x.
                double sdY = Math.Sqrt(sumY / Yvalid.Count);
                if (GraphData.YAxMax - GraphData.YAxMin > 3 * sdY)
                {
                    // only reject "far out" points if max - min is significantly bigger than std deviation in y
                    YminV = double.MaxValue;
                    YmaxV = double.MinValue;
                    foreach (double y in Yvalid)
                    {
                        // As for x, a zero deviation keeps every value.
                        if (Math.Abs(y - meanY) < 1.5 * sdY || sdY == 0)
                        {
                            if (y < YminV) YminV = y;
                            if (y > YmaxV) YmaxV = y;
                        }
                    }
                    result = DefaultAxis(YminV, YmaxV);
                    GraphData.YAxMin = result.Item1;
                    GraphData.YAxStep = result.Item2;
                    GraphData.YAxMax = result.Item3;
                    GraphData.XCrossY = result.Item4;
                }
            }
            // As for x, the y limits are shown without unticking the Automatic box.
            textBoxYaxMin.Text = GraphData.YAxMin.ToString();
            textBoxYaxMax.Text = GraphData.YAxMax.ToString();
            textBoxYaxStep.Text = GraphData.YAxStep.ToString();
            textBoxXcrossY.Text = GraphData.XCrossY.ToString();

            // equal axis steps if set
            if (GraphData.EqualAxisSteps)
            {
                // The axis with the smaller step takes the larger step and the same number of
                // steps as the other axis, restarting from its data minimum floored to the new
                // step. With an x step of 0.5, y from 0 to 10 in steps of 2, and XminV -1.3, the x
                // step becomes 2, XAxMin is floor(-0.65) * 2 = -2, and XAxMax is -2 + 5 * 2 = 8.
                if (GraphData.XAxStep < GraphData.YAxStep)
                {
                    GraphData.XAxStep = GraphData.YAxStep;
                    GraphData.XAxMin = Math.Floor(XminV / GraphData.XAxStep) * GraphData.XAxStep;
                    // Matching step counts and step sizes give both axes the same pixels per unit,
                    // since Form1_Resize keeps the picture square and picturePoint uses equal
                    // borders on both axes.
                    int num = (int)((GraphData.YAxMax - GraphData.YAxMin) / GraphData.YAxStep + 0.5);
                    GraphData.XAxMax = GraphData.XAxMin + num * GraphData.XAxStep;
                    // Auto is switched off and its box unticked so the next draw keeps these
                    // overridden limits instead of recomputing them.
                    GraphData.XAuto = false;
                    textBoxXaxMin.Text = GraphData.XAxMin.ToString();
                    textBoxXaxMax.Text = GraphData.XAxMax.ToString();
                    textBoxXaxStep.Text = GraphData.XAxStep.ToString();
                    checkBoxAutoX.Checked = false;
                }
                else if (GraphData.YAxStep < GraphData.XAxStep)
                {
                    GraphData.YAxStep = GraphData.XAxStep;
                    GraphData.YAxMin = Math.Floor(YminV / GraphData.YAxStep) * GraphData.YAxStep;
                    int num = (int)((GraphData.XAxMax - GraphData.XAxMin) / GraphData.XAxStep + 0.5);
                    GraphData.YAxMax = GraphData.YAxMin + num * GraphData.YAxStep;
                    GraphData.YAuto = false;
                    textBoxYaxMin.Text = GraphData.YAxMin.ToString();
                    textBoxYaxMax.Text = GraphData.YAxMax.ToString();
                    textBoxYaxStep.Text = GraphData.YAxStep.ToString();
                    checkBoxAutoY.Checked = false;
                }
            }

            // ready to plot
            labelComputing.Visible = false;
            // Invalidate only queues a repaint; pictureBox1_Paint then draws from the arrays just
            // filled.
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Evaluates an expression string and returns the value with true, or 0 with false on any
        /// failure. It rewrites the text (spaces dropped, the whole expression bracketed, pi
        /// replaced, the variable substituted, minus turned into adding -1 times), then repeatedly
        /// works on the innermost bracket pair: applying one operator, or a named function once no
        /// operator remains, or dropping bare brackets. It ends when no bracket is left and the
        /// remaining text parses as a number.
        /// </summary>
        public Tuple<double, bool> Evaluate(string expr1, string defName, string defValue)
        {
            string expr = expr1;
            // Empty text fails at once; StoreGraphData reports this as a bad field, while
            // buttonDraw_Click skips empty rows before calling here.
            if (expr1 == "")
                return Tuple.Create(0.0, false);

            // count brackets
            int numOpen = 0;
            int numClose = 0;
            foreach (var ch in expr1)
            {
                if (ch == '(') numOpen++;
                if (ch == ')') numClose++;
            }
            // Only the counts are compared here; the order of the brackets is not checked.
            if (numOpen != numClose)
                return Tuple.Create(0.0, false);

            // characters that can operate on numbers
            var Operators = new char[] { '+', '*', '/', '^' };
            // Precedence values: ^ binds tightest, then * and /, then +. Minus has no entry
            // because it is rewritten as "+-1*" below.
            var OperatorVal = new int[] { 1, 2, 2, 3 };
            int numOperators = Operators.Length;

            // names of functions
            var funcName = new string[] { "abs", "int", "sin", "cos", "tan", "arcsin", "arccos", "arctan", "sec", "cosec", "cot", "arcsec", "arccosec", "arccot", "sinh", "cosh", "tanh", "exp", "log", "log10", "sqrt" };
            // The order of funcName matters: a longer name that ends in a shorter one comes later
            // (sin before arcsin, sec before cosec and arccosec), and the lookup below keeps the
            // last match.
            int numFuncs = funcName.Length;

            // simplify the input
            expr = ChangeAll(expr, " ", "");
            // Wrapping the whole expression in brackets makes the top level one more bracket pair
            // for the reduction loop, and puts a leading minus right after "(".
            expr = "(" + expr + ")";
            // pi becomes the decimal text of Math.PI before variable substitution, so the domain
            // boxes, which pass no variable, still accept "2*pi".
            expr = ChangeAll(expr, "pi", Math.PI.ToString());
            // The variable is one character and is replaced only where its neighbours are
            // operators, minus or brackets, so the x inside "exp" is left alone. The value goes in
            // with its own brackets: for x = -0.5, "x^2" becomes "((-0.5)^2)" and yields 0.25,
            // whereas unbracketed text would give -0.25.
            if (defName != "")
            {
                bool go = true;
                while (go)
                {
                    go = false;
                    for (int j = 1; j < expr.Count() - 1; j++)
                    {
                        if (expr.Substring(j, 1) == defName && "-(+*/^".Contains(expr.Substring(j - 1, 1)[0]) && "-)+*/^".Contains(expr.Substring(j + 1, 1)[0]))
                        {
                            // Another full pass follows each replacement, until a pass finds no
                            // variable left.
                            expr = expr.Substring(0, j) + "(" + defValue + ")" + expr.Substring(j + 1);
                            go = true;
                        }
                    }
                }
            }
            // Minus goes through "#" because "+-1*" itself contains "-", and ChangeAll searches
            // again after each replacement, so a direct swap would never end. "3-2" becomes
            // "(3+-1*2)", which reduces to 1.
            expr = ChangeAll(expr, "-", "#");
            expr = ChangeAll(expr, "#", "+-1*");
            // Exponent forms such as "1e-5", and the "1E-05" that ToString writes for a small
            // value, are restored after the rewrite so that double.Parse can still read them.
            expr = ChangeAll(expr, "e+-1*", "e-");
            expr = ChangeAll(expr, "E+-1*", "E-");
            // A leading or bracketed minus became "(+-1*", whose "+" has no left operand; dropping
            // it leaves "(-1*", where the sign is read as part of the number.
            expr = ChangeAll(expr, "(+", "(");
            // An exponent typed as "1e+5" loses its plus sign, so the "+" is not taken for an
            // addition.
            expr = ChangeAll(expr, "e+", "e");

            // now go to work
            try
            {
                // Each pass does one step on the innermost bracket pair; the same pair is
                // revisited until nothing but a number remains inside it.
                while (expr.Contains("("))
                {
                    // find the deepest brackets and get ready
                    int level = 0;
                    int maxlevel = 0;
                    int deepest = 0;
                    // The first "(" to reach the greatest depth is kept; the next ")" after it
                    // closes it, because nothing deeper lies between.
                    for (int j = 0; j < expr.Length; j++)
                    {
                        if (expr.Substring(j, 1) == "(")
                        {
                            level++;
                            if (level > maxlevel)
                            {
                                deepest = j;
                                maxlevel = level;
                            }
                        }
                        else if (expr.Substring(j, 1) == ")")
                        {
                            level--;
                        }
                    }
                    int cbr1 = deepest;
                    while (expr.Substring(cbr1, 1) != ")")
                    {
                        cbr1++;
                    }

                    // decide what to do, first check for an operator
                    int op = -1;
                    int opval = 0;
                    // Within the bracket the highest precedence wins and, on a tie, the first one
                    // found, since a later one needs a strictly higher value: "8/2*2" gives 4*2 =
                    // 8, and "2^3^2" gives 8^2 = 64.
                    for (int j = deepest + 1; j <= cbr1 - 1; j++)
                    {
                        for (int k = 0; k < numOperators; k++)
                        {
                            if (expr.Substring(j, 1)[0] == Operators[k] && OperatorVal[k] > opval)
                            {
                                op = j;
                                opval = OperatorVal[k];
                            }
                        }
                    }
                    if (op != -1)
                    {
                        // find things around the operator, bearing in mind - signs
                        int num1 = op - 1;
                        while ("0123456789.-E ".Contains(expr.Substring(num1, 1)))
                        {
                            num1--;
                        }
                        num1++;
                        double val1 = double.Parse(expr.Substring(num1, op - num1));
                        int num2 = op + 1;
                        while ("0123456789.-E ".Contains(expr.Substring(num2, 1)))
                        {
                            num2++;
                        }
                        num2--;
                        double val2 = double.Parse(expr.Substring(op + 1, num2 - op));
                        double val = 0;
                        if (expr.Substring(op, 1) == "+")
                        {
                            val = val1 + val2;
                        }
                        else if (expr.Substring(op, 1) == "*")
                        {
                            val = val1 * val2;
                        }
                        else if (expr.Substring(op, 1) == "/")
                        {
                            val = val1 / val2;
                        }
                        else if (expr.Substring(op, 1) == "^")
                        {
                            val = Math.Pow(val1, val2);
                        }
                        // Only the operator and its two operands are replaced by the result text;
                        // the brackets stay, so the next pass returns to this pair. "(3+-1*2)"
                        // becomes "(3+-2)", then "(1)".
                        expr = expr.Substring(0, num1) + val.ToString() + expr.Substring(num2 + 1);
                    }
                    else
                    {
                        // check for a function operator
                        int fun = -1;
                        // The text just before "(" is compared with each name, keeping the last
                        // match: in "cosec(", both "sec" and "cosec" match, and cosec, listed
                        // later, wins.
                        for (int k = 0; k < numFuncs; k++)
                        {
                            if (deepest >= funcName[k].Length && (expr.Substring(deepest - funcName[k].Length, funcName[k].Length) == funcName[k]))
                            {
                                fun = k;
                            }
                        }
                        if (fun != -1)
                        {
                            // No operator remains, so the bracket holds a single number, which is
                            // parsed as the function's argument.
                            var val1 = double.Parse(expr.Substring(deepest + 1, cbr1 - (deepest + 1)));
                            double val = 0;
                            if (funcName[fun] == "abs")
                            {
                                val = Math.Abs(val1);
                            }
                            else if (funcName[fun] == "int")
                            {
                                // The cast truncates toward zero: int(-2.7) gives -2.
                                val = (int)val1;
                            }
                            else if (funcName[fun] == "sin")
                            {
                                val = Math.Sin(val1);
                            }
                            else if (funcName[fun] == "cos")
                            {
                                val = Math.Cos(val1);
                            }
                            else if (funcName[fun] == "tan")
                            {
                                val = Math.Tan(val1);
                            }
                            else if (funcName[fun] == "arcsin")
                            {
                                val = Math.Asin(val1);
                            }
                            else if (funcName[fun] == "arccos")
                            {
                                val = Math.Acos(val1);
                            }
                            else if (funcName[fun] == "arctan")
                            {
                                val = Math.Atan(val1);
                            }
                            else if (funcName[fun] == "sec")
                            {
                                // The reciprocal functions divide by the base function; in double
                                // arithmetic a division by zero gives an infinity rather than an
                                // exception, so no failure is reported here.
                                val = 1 / Math.Cos(val1);
                            }
                            else if (funcName[fun] == "cosec")
                            {
                                val = 1 / Math.Sin(val1);
                            }
                            else if (funcName[fun] == "cot")
                            {
                                val = 1 / Math.Tan(val1);
                            }
                            else if (funcName[fun] == "arcsec")
                            {
                                val = Math.Acos(1 / val1);
                            }
                            else if (funcName[fun] == "arccosec")
                            {
                                val = Math.Asin(1 / val1);
                            }
                            else if (funcName[fun] == "arccot")
                            {
                                // arccot is taken as pi/2 minus arctan, giving results between 0
                                // and pi.
                                val = Math.PI / 2 - Math.Atan(val1);
                            }
                            else if (funcName[fun] == "sinh")
                            {
                                // The hyperbolic functions are built from Math.Exp: sinh(0) = 0.5
                                // * (1 - 1) = 0.
                                val = 0.5 * (Math.Exp(val1) - Math.Exp(-val1));
                            }
                            else if (funcName[fun] == "cosh")
                            {
                                val = 0.5 * (Math.Exp(val1) + Math.Exp(-val1));
                            }
                            else if (funcName[fun] == "tanh")
                            {
                                val = (Math.Exp(val1) - Math.Exp(-val1)) / (Math.Exp(val1) + Math.Exp(-val1));
                            }
                            else if (funcName[fun] == "exp")
                            {
                                val = Math.Exp(val1);
                            }
                            else if (funcName[fun] == "log")
                            {
                                // log is the natural logarithm; log10 is base ten.
                                val = Math.Log(val1);
                            }
                            else if (funcName[fun] == "log10")
                            {
                                val = Math.Log10(val1);
                            }
                            else if (funcName[fun] == "sqrt")
                            {
                                val = Math.Sqrt(val1);
                            }
                            // The function name, its brackets and its argument are replaced by the
                            // result: "(2*sqrt(9))" becomes "(2*3)".
                            expr = expr.Substring(0, deepest - funcName[fun].Length) + val.ToString() + expr.Substring(cbr1 + 1);
                        }
                        else
                        {
                            // otherwise just remove redundant brackets
                            string newexpr = expr.Substring(0, cbr1);
                            // The closing bracket is cut first, then the opening one: "(3*(2))"
                            // becomes "(3*(2)" and then "(3*2)".
                            if (expr.Length > cbr1 + 1)
                            {
                                newexpr = newexpr + expr.Substring(cbr1 + 1);
                            }
                            expr = newexpr.Substring(deepest + 1);
                            if (deepest > 0)
                            {
                                expr = newexpr.Substring(0, deepest) + expr;
                            }
                        }
                    }
                }
                // if we get this far then we can evaluate
                double finalValue = double.Parse(expr);
                return Tuple.Create(finalValue, true);
            }
            catch
            {
                // every error is one we can't evaluate
                return Tuple.Create(0.0, false);
            }
        }

        // the drawing procedure

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Repaints entirely from GraphData and the arrays: grid, axes with labelled ticks,
            // each plotted curve, then a key. Before the first draw numPoints is 0 and no row is
            // marked, so only the grid and axes for GraphData's current limits appear.
            var g = e.Graphics;
            g.Clear(Color.White);

            // faint grid
            using (var pen = new Pen(Color.LightGray))
            {
                // One grid line per step plus the first: -1 to 1 with step 0.5 gives 4 steps and 5
                // lines; adding 0.5 rounds away floating-point error in the count.
                int numStepsX = (int)((GraphData.XAxMax - GraphData.XAxMin) / GraphData.XAxStep + 0.5);
                for (int ns = 0; ns <= numStepsX; ns++)
                {
                    double x = GraphData.XAxMin + ns * GraphData.XAxStep;
                    g.DrawLine(pen, picturePoint(x, GraphData.YAxMin), picturePoint(x, GraphData.YAxMax));
                }
                int numStepsY = (int)((GraphData.YAxMax - GraphData.YAxMin) / GraphData.YAxStep + 0.5);
                for (int ns = 0; ns <= numStepsY; ns++)
                {
                    double y = GraphData.YAxMin + ns * GraphData.YAxStep;
                    g.DrawLine(pen, picturePoint(GraphData.XAxMin, y), picturePoint(GraphData.XAxMax, y));
                }
            }

            // axes with tick marks and labels
            using (var pen = new Pen(Color.Black))
            using (var brush = new SolidBrush(Color.Black))
            using (var f = new Font(FontFamily.GenericSansSerif, 8))
            {
                // The x axis is drawn at height XCrossY, which DefaultAxis sets to 0 or the axis
                // minimum in automatic mode.
                g.DrawLine(pen, picturePoint(GraphData.XAxMin, GraphData.XCrossY), picturePoint(GraphData.XAxMax, GraphData.XCrossY));
                int numStepsX = (int)((GraphData.XAxMax - GraphData.XAxMin) / GraphData.XAxStep + 0.5);
                for (int ns = 0; ns <= numStepsX; ns++)
                {
                    double x = GraphData.XAxMin + ns * GraphData.XAxStep;
                    // Ticks are 1% of the other axis range long and point down, with each label
                    // centred under its tick; the point passed to DrawString is the text's
                    // top-left corner.
                    double d1 = (GraphData.YAxMax - GraphData.YAxMin) / 100;
                    g.DrawLine(pen, picturePoint(x, GraphData.XCrossY), picturePoint(x, GraphData.XCrossY - d1));
                    string str = x.ToString();
                    var lWidth = g.MeasureString(str, f).Width;
                    var lPoint = picturePoint(x, GraphData.XCrossY - d1);
                    lPoint.X = lPoint.X - (int)(lWidth / 2);
                    g.DrawString(str, f, brush, lPoint);
                }
                // The y axis is drawn at YCrossX; its ticks point left, and each label is
                // right-aligned to the tick end and centred on it vertically.
                g.DrawLine(pen, picturePoint(GraphData.YCrossX, GraphData.YAxMin), picturePoint(GraphData.YCrossX, GraphData.YAxMax));
                int numStepsY = (int)((GraphData.YAxMax - GraphData.YAxMin) / GraphData.YAxStep + 0.5);
                for (int ns = 0; ns <= numStepsY; ns++)
                {
                    double y = GraphData.YAxMin + ns * GraphData.YAxStep;
                    double d1 = (GraphData.XAxMax - GraphData.XAxMin) / 100;
                    g.DrawLine(pen, picturePoint(GraphData.YCrossX, y), picturePoint(GraphData.YCrossX - d1, y));
                    string str = y.ToString();
                    var lWidth = g.MeasureString(str, f).Width;
                    var lHeight = g.MeasureString(str, f).Height;
                    var lPoint = picturePoint(GraphData.YCrossX - d1, y);
                    lPoint.X -= (int)lWidth;
                    lPoint.Y -= (int)(lHeight / 2);
                    g.DrawString(str, f, brush, lPoint);
                }
            }

            // plot all the functions
            for (int nf = 0; nf < GraphData.MaxFunctions; nf++)
            {
                if (plotFunction[nf])
                {
                    // Each curve uses a 2-pixel pen in its row's colour.
                    using (var pen = new Pen(GraphData.Colour[nf], 2.0f))
                    {
                        // The loop stops one short so np + 1 stays within the sampled points.
                        for (int np = 0; np < numPoints - 1; np++)
                        {
                            if (goodPlot[np, nf] && goodPlot[np + 1, nf])
                            {
                                try
                                {
                                    g.DrawLine(pen, picturePoint(xPlot[np, nf], yPlot[np, nf]), picturePoint(xPlot[np + 1, nf], yPlot[np + 1, nf]));
                                }
                                catch { } // sometimes this method fails with an exception I don't understand - just ignore it and keep going
                            }
                        }
                    }
                }
            }

            // finally a key to the equations plotted, in the top left corner of the graph
            {
                double margin = 0.025; // relative component of margin - between 0.0 and 1.0
                // The key starts 2.5% in from the left and top of the axis ranges: with both axes
                // 0 to 10 it starts at graph point (0.25, 9.75).
                var lPoint = picturePoint((1 - margin) * GraphData.XAxMin + margin * GraphData.XAxMax, margin * GraphData.YAxMin + (1 - margin) * GraphData.YAxMax);
                float x = lPoint.X;
                float y = lPoint.Y;
                for (int nf = 0; nf < GraphData.MaxFunctions; nf++)
                {
                    if (plotFunction[nf])
                    {
                        using (var brush = new SolidBrush(GraphData.Colour[nf]))
                        using (var f = new Font(FontFamily.GenericSansSerif, 12))
                        {
                            if (GraphData.PlotType == "Cartesian")
                                g.DrawString("y = " + GraphData.Function1[nf], f, brush, x, y);
                            else if (GraphData.PlotType == "Polar")
                                g.DrawString("r = " + GraphData.Function1[nf], f, brush, x, y);
                            else if (GraphData.PlotType == "Parametric")
                                g.DrawString("x = " + GraphData.Function1[nf] + "; y = " + GraphData.Function2[nf], f, brush, x, y);
                            // Each entry moves down by the height of one line in the key font.
                            y += g.MeasureString("O", f).Height;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps graph coordinates to pixels inside a border of one twentieth of the width on every
        /// side, with y flipped because pixel rows grow downward; the division by 20 is done in
        /// integers. For a 500 by 500 box the border is 25 and the plot area 450, so with both axes
        /// 0 to 10 the point (4, 4) maps to pixel (205, 295).
        /// </summary>
        public Point picturePoint(double x, double y)
        {
            float w, d;
            int X;
            float H, Y1;
            int Y;

            w = pictureBox1.ClientSize.Width / 20;
            d = pictureBox1.ClientSize.Width - 2 * w;
            X = (int)(w + (float)((x - GraphData.XAxMin) / (GraphData.XAxMax - GraphData.XAxMin)) * d);
            H = pictureBox1.ClientSize.Height - 2 * w;
            Y1 = w + (float)((GraphData.YAxMax - y) / (GraphData.YAxMax - GraphData.YAxMin)) * H;
            // The float y position is clamped into int range before the cast, so far off-scale
            // points still give a Point.
            if (Y1 > int.MaxValue)
                Y = int.MaxValue;
            else if (Y1 < int.MinValue)
                Y = int.MinValue;
            else
                Y = (int)Y1;

            return new Point(X, Y);
        }

        /// <summary>
        /// Replaces every occurrence, searching again from the start after each replacement, so
        /// text produced by one replacement is matched again; newstr must not contain oldstr or the
        /// loop never ends.
        /// </summary>
        public string ChangeAll(string expr, string oldstr, string newstr)
        {
            string newexpr = expr;
            int i = expr.IndexOf(oldstr);
            while (i != -1)
            {
                newexpr = newexpr.Substring(0, i) + newstr + newexpr.Substring(i + oldstr.Length);
                i = newexpr.IndexOf(oldstr);
            }
            return newexpr;
        }

        /// <summary>
        /// Picks automatic axis limits for data from min to max and returns (axis minimum, step,
        /// axis maximum, crossing). The span is always GraphData.NumAxSteps steps, starting at min
        /// floored to a multiple of the step; the step starts at the smallest power of ten not
        /// below the range, 10 for a range of 3, and shrinks while the span is too wide.
        /// </summary>
        public Tuple<double, double, double, double> DefaultAxis(double min, double max)
        {
            // A zero range, as from a constant, is widened by 1 on each side so that the axis
            // still holds the value.
            if (min == max)
            {
                min -= 1;
                max += 1;
            }
            double range = max - min;
            double axstep = Math.Pow(10, Math.Ceiling(Math.Log10(range)));
            double axmin = Math.Floor(min / axstep) * axstep;
            double axmax = axmin + GraphData.NumAxSteps * axstep;
            // f is both the factor the step is divided by next and the span-to-range ratio that
            // keeps the loop going.
            double f = 5;
            // The step is divided alternately by 5 and 2, giving the sequence 1, 0.2, 0.1, 0.02,
            // and so on. This continues until the axis span is less than f times the data range.
            while ((axmax - axmin) / (max - min) >= f)
            {
                axstep = axstep / f;
                axmin = Math.Floor(min / axstep) * axstep;
                axmax = axmin + GraphData.NumAxSteps * axstep;
                if (f == 5)
                    f = 2;
                else
                    f = 5;
            }
            // One last halving follows when the span is still at least twice the data range.
            if ((axmax - axmin) / (max - min) >= 2)
            {
                axstep = axstep / 2;
                axmin = Math.Floor(min / axstep) * axstep;
                axmax = axmin + GraphData.NumAxSteps * axstep;
            }
            // The crossing is 0 when 0 lies within the axis, otherwise the axis minimum: an axis
            // from 2 to 4 gives 2, one from -1 to 1 gives 0.
            double ax = 0;
            if (axmin > 0 || axmax < 0)
                ax = axmin;

            return Tuple.Create(axmin, axstep, axmax, ax);
        }

        /// <summary>
        /// Same layout as the Cartesian handler with "r = " rows; functions and the file name are
        /// cleared as well, and the domain defaults to one turn, as text that Evaluate reads when
        /// drawing.
        /// </summary>
        private void radioButtonPolar_Click(object sender, EventArgs e)
        {
            // reset
            radioButtonCartesian.BackColor = groupBoxPlotType.BackColor;
            radioButtonPolar.BackColor = Color.SkyBlue;
            radioButtonParametric.BackColor = groupBoxPlotType.BackColor;
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                labelFunction1[i].Left = labelColumn1.Left;
                labelFunction1[i].Top = labelColumn1.Top + 2 * i * labelColumn1.Height;
                labelFunction1[i].Text = "r = ";
                labelFunction1[i].AutoSize = true;
                labelFunction2[i].Visible = false;

                textBoxFunction1[i].Text = "";
                groupBoxDomain.Text = "t (Angle) Domain";
            }
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                textBoxFunction1[i].Left = labelFunction1[i].Left + labelFunction1[i].Width;
                textBoxFunction1[i].Width = groupBoxFunctions.ClientSize.Width - textBoxFunction1[i].Left - labelColumn1.Left - buttonColour[i].Width - buttonFunctionsHelp.Width;
                textBoxFunction1[i].Top = labelColumn1.Top + 2 * i * labelColumn1.Height;
                textBoxFunction2[i].Visible = false;
                buttonColour[i].Left = textBoxFunction1[i].Left + textBoxFunction1[i].Width;
                buttonColour[i].Top = textBoxFunction1[i].Top;
            }

            textBoxRangeMin.Text = "0";
            // 2*pi/100 over 0 to 2*pi gives 101 points, the last at 2*pi, in the same direction as
            // the first.
            textBoxRangeStep.Text = "2*pi/100";
            textBoxRangeMax.Text = "2*pi";

            labelFileName.Text = "";
            labelFileName.Visible = false;
            menuSave.Enabled = false;
        }

        /// <summary>
        /// Lays out two boxes per row, x = and y =, side by side: the y label starts left of the
        /// third header by the help button's width, both boxes share one width, and the colour
        /// button follows the second box after a half-button gap. Functions and the file name are
        /// cleared.
        /// </summary>
        private void radioButtonParametric_Click(object sender, EventArgs e)
        {
            // reset
            radioButtonCartesian.BackColor = groupBoxPlotType.BackColor;
            radioButtonPolar.BackColor = groupBoxPlotType.BackColor;
            radioButtonParametric.BackColor = Color.SkyBlue;
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                labelFunction1[i].Left = labelColumn1.Left;
                labelFunction1[i].Top = labelColumn1.Top + 2 * i * labelColumn1.Height;
                labelFunction1[i].Text = "x = ";
                labelFunction1[i].AutoSize = true;
                labelFunction2[i].Left = labelColumn3.Left - buttonFunctionsHelp.Width;
                labelFunction2[i].Top = labelFunction1[i].Top;
                labelFunction2[i].Text = "y = ";
                labelFunction2[i].AutoSize = true;
                labelFunction2[i].Visible = true;

                textBoxFunction1[i].Text = "";
                textBoxFunction2[i].Text = "";
                groupBoxDomain.Text = "t (Parameter) Domain";
            }
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                textBoxFunction1[i].Left = labelFunction1[i].Left + labelFunction1[i].Width;
                // The first box fills from its label to the third header, less room for a colour
                // button and the help button; the second box reuses that width.
                textBoxFunction1[i].Width = labelColumn3.Left - textBoxFunction1[i].Left - buttonColour[i].Width - buttonFunctionsHelp.Width;
                textBoxFunction1[i].Top = labelColumn1.Top + 2 * i * labelColumn1.Height;
                textBoxFunction2[i].Left = labelFunction2[i].Left + labelFunction2[i].Width;
                textBoxFunction2[i].Width = textBoxFunction1[i].Width;
                textBoxFunction2[i].Top = labelColumn1.Top + 2 * i * labelColumn1.Height;
                textBoxFunction2[i].Visible = true;
                buttonColour[i].Left = textBoxFunction2[i].Left + textBoxFunction2[i].Width + buttonColour[i].Width/2;
                buttonColour[i].Top = textBoxFunction2[i].Top;
            }

            // Same one-turn default domain as Polar.
            textBoxRangeMin.Text = "0";
            textBoxRangeStep.Text = "2*pi/100";
            textBoxRangeMax.Text = "2*pi";

            labelFileName.Text = "";
            labelFileName.Visible = false;
            menuSave.Enabled = false;
        }

        // store data

        public bool StoreGraphData()
        {
            // Copies the form into GraphData and reports whether every needed field could be read.
            // It stops at the first bad field with a message and false; fields read before it are
            // already stored. Domain and axis boxes go through Evaluate with no variable, so
            // "2*pi" works but "x" fails.
            if (radioButtonCartesian.Checked)
                GraphData.PlotType = "Cartesian";
            else if (radioButtonPolar.Checked)
                GraphData.PlotType = "Polar";
            else
                GraphData.PlotType = "Parametric";

            // Both function texts and the colour are stored for every row, including empty rows
            // and unused second boxes.
            for (int i = 0; i < GraphData.MaxFunctions; i++)
            {
                GraphData.Function1[i] = textBoxFunction1[i].Text;
                GraphData.Function2[i] = textBoxFunction2[i].Text;
                GraphData.Colour[i] = buttonColour[i].BackColor;
            }
            var result = Evaluate(textBoxRangeMin.Text, "", "");
            if (result.Item2)
                GraphData.TMin = result.Item1;
            else
            {
                MessageBox.Show("Bad range min.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            result = Evaluate(textBoxRangeStep.Text, "", "");
            if (result.Item2)
                GraphData.TStep = result.Item1;
            else
            {
                MessageBox.Show("Bad range step", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            result = Evaluate(textBoxRangeMax.Text, "", "");
            if (result.Item2)
                GraphData.TMax = result.Item1;
            else
            {
                MessageBox.Show("Bad range max.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            GraphData.EqualAxisSteps = checkBoxEqualAxisSteps.Checked;
            // With Automatic ticked the x boxes are not read at all; buttonDraw_Click computes the
            // limits and writes them back.
            if (checkBoxAutoX.Checked)
                GraphData.XAuto = true;
            else
            {
                GraphData.XAuto = false;
                result = Evaluate(textBoxXaxMin.Text, "", "");
                if (result.Item2)
                    GraphData.XAxMin = result.Item1;
                else
                {
                    MessageBox.Show("Bad x axis min.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                result = Evaluate(textBoxXaxStep.Text, "", "");
                // A zero step is refused because the label-count checks in buttonDraw_Click and
                // the grid loops in pictureBox1_Paint divide by it.
                if (result.Item2 && result.Item1 != 0)
                    GraphData.XAxStep = result.Item1;
                else
                {
                    MessageBox.Show("Bad x axis step", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                result = Evaluate(textBoxXaxMax.Text, "", "");
                if (result.Item2)
                    GraphData.XAxMax = result.Item1;
                else
                {
                    MessageBox.Show("Bad x axis max.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                result = Evaluate(textBoxYcrossX.Text, "", "");
                if (result.Item2)
                    GraphData.YCrossX = result.Item1;
                else
                {
                    MessageBox.Show("Bad y crosses x", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (checkBoxAutoY.Checked)
                GraphData.YAuto = true;
            else
            {
                GraphData.YAuto = false;
                result = Evaluate(textBoxYaxMin.Text, "", "");
                if (result.Item2)
                    GraphData.YAxMin = result.Item1;
                else
                {
                    MessageBox.Show("Bad y axis min.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                result = Evaluate(textBoxYaxStep.Text, "", "");
                // Same zero-step rule for the y axis.
                if (result.Item2 && result.Item1 != 0)
                    GraphData.YAxStep = result.Item1;
                else
                {
                    MessageBox.Show("Bad y axis step", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                result = Evaluate(textBoxYaxMax.Text, "", "");
                if (result.Item2)
                    GraphData.YAxMax = result.Item1;
                else
                {
                    MessageBox.Show("Bad y axis max.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                result = Evaluate(textBoxXcrossY.Text, "", "");
                if (result.Item2)
                    GraphData.XCrossY = result.Item1;
                else
                {
                    MessageBox.Show("Bad x crosses y", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        // simple modal dialogs

        public void buttonColour_Click(int nf)
        {
            // Opens the colour dialog on the row's current colour, then stores the dialog's colour
            // on the button and tints both text boxes, so the function text shows in its curve
            // colour. The row index comes from the lambda set up in Form1_Load.
            colorDialog1.Color = buttonColour[nf].BackColor;
            colorDialog1.ShowDialog();
            buttonColour[nf].BackColor = colorDialog1.Color;
            textBoxFunction1[nf].ForeColor = buttonColour[nf].BackColor;
            textBoxFunction2[nf].ForeColor = buttonColour[nf].BackColor;
        }

        /// <summary>
        /// Leaving any x axis box unticks Automatic, so values typed there are read on the next
        /// draw; this happens on any loss of focus, even without an edit.
        /// </summary>
        private void textBoxXaxMin_Leave(object sender, EventArgs e)
        {
            checkBoxAutoX.Checked = false;
        }

        private void textBoxXaxStep_Leave(object sender, EventArgs e)
        {
            checkBoxAutoX.Checked = false;
        }

        private void textBoxXaxMax_Leave(object sender, EventArgs e)
        {
            checkBoxAutoX.Checked = false;
        }

        private void textBoxYcrossX_Leave(object sender, EventArgs e)
        {
            checkBoxAutoX.Checked = false;
        }

        /// <summary>
        /// The y axis boxes do the same for the y Automatic box.
        /// </summary>
        private void textBoxYaxMin_Leave(object sender, EventArgs e)
        {
            checkBoxAutoY.Checked = false;
        }

        private void textBoxYaxStep_Leave(object sender, EventArgs e)
        {
            checkBoxAutoY.Checked = false;
        }

        private void textBoxYaxMax_Leave(object sender, EventArgs e)
        {
            checkBoxAutoY.Checked = false;
        }

        private void textBoxXcrossY_Leave(object sender, EventArgs e)
        {
            checkBoxAutoY.Checked = false;
        }

        // menu actions

        private void menuNew_Click(object sender, EventArgs e)
        {
            // Resets the settings, then checks the Cartesian button and calls its handler
            // directly, which clears the rows, domain and file name; the check boxes are then
            // synced to the reset GraphData.
            GraphData.SetDefault();
            radioButtonCartesian.Checked = true;
            radioButtonCartesian_Click(null, null);
            checkBoxAutoX.Checked = GraphData.XAuto;
            checkBoxAutoY.Checked = GraphData.YAuto;
            checkBoxEqualAxisSteps.Checked = GraphData.EqualAxisSteps;
        }

        private void menuSaveAs_Click(object sender, EventArgs e)
        {
            // Opens in the last used folder. After OK, path.dat is overwritten with the chosen
            // folder before GraphData writes the file. This handler does not call StoreGraphData,
            // so edits made since the last draw are not copied into GraphData first.
            saveFileDialog1.InitialDirectory = filePathToUse;
            saveFileDialog1.DefaultExt = ".fnp";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "FunctionPlotter data|*.fnp|All files|*.*";
            var result = saveFileDialog1.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                using (var writer1 = new System.IO.StreamWriter(pathFile))
                {
                    filePathToUse = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);
                    writer1.WriteLine(filePathToUse);
                }
                GraphData.Save(saveFileDialog1.FileName);
                // The shown file name doubles as the target for Save, which is enabled from here
                // on.
                labelFileName.Text = saveFileDialog1.FileName;
                labelFileName.Visible = true;
                menuSave.Enabled = true;
            }
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            // Clearing FileName drops the designer's "openFileDialog1" text from the dialog's name
            // box.
            openFileDialog1.InitialDirectory = filePathToUse;
            openFileDialog1.DefaultExt = ".fnp";
            openFileDialog1.AddExtension = true;
            openFileDialog1.Filter = "FunctionPlotter data|*.fnp|All files|*.*";
            openFileDialog1.FileName = "";
            var result = openFileDialog1.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                using (var writer1 = new System.IO.StreamWriter(pathFile))
                {
                    filePathToUse = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
                    writer1.WriteLine(filePathToUse);
                }
                // On success the plot-type handler runs first, because it clears rows and domain
                // and disables Save; only then are rows, boxes and check boxes refilled from
                // GraphData and the file name shown. Numbers come back through ToString, so a
                // domain typed as "2*pi" returns as its decimal value. The graph is not redrawn
                // until Draw Graph is pressed.
                bool done = GraphData.Open(openFileDialog1.FileName);
                if (done)
                {
                    if (GraphData.PlotType == "Cartesian")
                    {
                        radioButtonCartesian.Checked = true;
                        radioButtonCartesian_Click(null, null);
                    }
                    else if (GraphData.PlotType == "Polar")
                    {
                        radioButtonPolar.Checked = true;
                        radioButtonPolar_Click(null, null);
                    }
                    else if (GraphData.PlotType == "Parametric")
                    {
                        radioButtonParametric.Checked = true;
                        radioButtonParametric_Click(null, null);
                    }
                    for (int i = 0; i < GraphData.MaxFunctions; i++)
                    {
                        textBoxFunction1[i].Text = GraphData.Function1[i];
                        textBoxFunction2[i].Text = GraphData.Function2[i];
                        buttonColour[i].BackColor = GraphData.Colour[i];
                        textBoxFunction1[i].ForeColor = GraphData.Colour[i];
                        textBoxFunction2[i].ForeColor = GraphData.Colour[i];
                    }
                    textBoxRangeMin.Text = GraphData.TMin.ToString();
                    textBoxRangeStep.Text = GraphData.TStep.ToString();
                    textBoxRangeMax.Text = GraphData.TMax.ToString();
                    textBoxXaxMin.Text = GraphData.XAxMin.ToString();
                    textBoxXaxStep.Text = GraphData.XAxStep.ToString();
                    textBoxXaxMax.Text = GraphData.XAxMax.ToString();
                    textBoxYcrossX.Text = GraphData.YCrossX.ToString();
                    checkBoxAutoX.Checked = GraphData.XAuto;
                    textBoxYaxMin.Text = GraphData.YAxMin.ToString();
                    textBoxYaxStep.Text = GraphData.YAxStep.ToString();
                    textBoxYaxMax.Text = GraphData.YAxMax.ToString();
                    textBoxXcrossY.Text = GraphData.XCrossY.ToString();
                    checkBoxAutoY.Checked = GraphData.YAuto;
                    checkBoxEqualAxisSteps.Checked = GraphData.EqualAxisSteps;
                    labelFileName.Text = openFileDialog1.FileName;
                    labelFileName.Visible = true;
                    menuSave.Enabled = true;
                }
                else
                {
                    // On failure the file name is cleared and Save disabled, so Save cannot write
                    // to the file that failed to load.
                    MessageBox.Show("Failed to open " + openFileDialog1.FileName, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    labelFileName.Text = "";
                    labelFileName.Visible = false;
                    menuSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// labelFileName.Text holds the full path from the last Save As or successful Open; Save is
        /// disabled whenever that text is cleared.
        /// </summary>
        private void menuSave_Click(object sender, EventArgs e)
        {
            // don't confirm since saved already
            GraphData.Save(labelFileName.Text);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //hints

        private void buttonPlotTypeHelp_Click(object sender, EventArgs e)
        {
            // Help labels sit on the form, while the ? button is positioned inside its group box,
            // so the group offset is added to place the help just right of the button. Each button
            // toggles its label, and clicking the label hides it.
            labelPlotTypeHelp.Left = groupBoxPlotType.Left + buttonPlotTypeHelp.Left + buttonPlotTypeHelp.Width;
            labelPlotTypeHelp.Top = groupBoxPlotType.Top + buttonPlotTypeHelp.Top;
            labelPlotTypeHelp.Visible = !labelPlotTypeHelp.Visible;
        }

        private void labelPlotTypeHelp_Click(object sender, EventArgs e)
        {
            labelPlotTypeHelp.Visible = false;
        }

        private void buttonFunctionsHelp_Click(object sender, EventArgs e)
        {
            labelFunctionsHelp.Left = groupBoxFunctions.Left + buttonFunctionsHelp.Left + buttonFunctionsHelp.Width;
            labelFunctionsHelp.Top = groupBoxFunctions.Top + buttonFunctionsHelp.Top;
            labelFunctionsHelp.Visible = !labelFunctionsHelp.Visible;
        }

        private void labelFunctionsHelp_Click(object sender, EventArgs e)
        {
            labelFunctionsHelp.Visible = false;
        }

        private void buttonDomainHelp_Click(object sender, EventArgs e)
        {
            labelDomainHelp.Left = groupBoxDomain.Left + buttonDomainHelp.Left + buttonDomainHelp.Width;
            labelDomainHelp.Top = groupBoxDomain.Top + buttonDomainHelp.Top;
            labelDomainHelp.Visible = !labelDomainHelp.Visible;
        }

        private void labelDomainHelp_Click(object sender, EventArgs e)
        {
            labelDomainHelp.Visible = false;
        }

        private void buttonOverrideAxisStepsHelp_Click(object sender, EventArgs e)
        {
            labelOverrideAxisStepsHelp.Left = groupBoxOverrideAxisSteps.Left + buttonOverrideAxisStepsHelp.Left + buttonOverrideAxisStepsHelp.Width;
            labelOverrideAxisStepsHelp.Top = groupBoxOverrideAxisSteps.Top + buttonOverrideAxisStepsHelp.Top ;
            labelOverrideAxisStepsHelp.Visible = !labelOverrideAxisStepsHelp.Visible;
        }

        private void labelOverrideAxisStepsHelp_Click(object sender, EventArgs e)
        {
            labelOverrideAxisStepsHelp.Visible = false;
        }

        private void buttonXAxisLabelsHelp_Click(object sender, EventArgs e)
        {
            labelAxisLabelsHelp.Left = groupBoxXAxisLabels.Left + buttonXAxisLabelsHelp.Left + buttonXAxisLabelsHelp.Width;
            // The shared axis help is bottom-aligned with the Draw Graph button whichever axis
            // group opened it; only its Left differs.
            labelAxisLabelsHelp.Top = buttonDraw.Top + buttonDraw.Height - labelAxisLabelsHelp.Height;
            labelAxisLabelsHelp.Visible = !labelAxisLabelsHelp.Visible;
        }

        private void labelAxisLabelsHelp_Click(object sender, EventArgs e)
        {
            labelAxisLabelsHelp.Visible = false;
        }

        private void buttonYAxisLabelsHelp_Click(object sender, EventArgs e)
        {
            labelAxisLabelsHelp.Left = groupBoxYAxisLabels.Left + buttonYAxisLabelsHelp.Left + buttonYAxisLabelsHelp.Width;
            labelAxisLabelsHelp.Top = buttonDraw.Top + buttonDraw.Height - labelAxisLabelsHelp.Height;
            labelAxisLabelsHelp.Visible = !labelAxisLabelsHelp.Visible;
        }

        private void buttonDrawGraphHelp_Click(object sender, EventArgs e)
        {
            // This ? button sits on the form itself, so no group offset is added; the help is
            // bottom-aligned with the Draw Graph button.
            labelDrawGraphHelp.Left = buttonDrawGraphHelp.Left + buttonDrawGraphHelp.Width;
            labelDrawGraphHelp.Top = buttonDraw.Top + buttonDraw.Height - labelDrawGraphHelp.Height;
            labelDrawGraphHelp.Visible = !labelDrawGraphHelp.Visible;
        }

        private void labelDrawGraphHelp_Click(object sender, EventArgs e)
        {
            labelDrawGraphHelp.Visible = false;
        }

        private void copyBitmapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DrawToBitmap renders the picture box, including what its Paint handler draws, into a
            // bitmap of its client size, which then goes on the clipboard.
            var bitmap = new Bitmap(pictureBox1.ClientSize.Width, pictureBox1.ClientSize.Height);
            pictureBox1.DrawToBitmap(bitmap, pictureBox1.ClientRectangle);
            Clipboard.SetImage(bitmap);
        }
    }
}
