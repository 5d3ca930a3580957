using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FunctionPlotter
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem menuNew;
        private ToolStripMenuItem menuOpen;
        private ToolStripMenuItem menuSave;
        private ToolStripMenuItem menuSaveAs;
        private ToolStripMenuItem menuExit;
        private PictureBox pictureBox1;
        private ColorDialog colorDialog1;
        private GroupBox groupBoxDomain;
        private TextBox textBoxRangeMax;
        private TextBox textBoxRangeStep;
        private TextBox textBoxRangeMin;
        private Label label3;
        private Label label2;
        private Label label1;
        private GroupBox groupBoxXAxisLabels;
        private TextBox textBoxYcrossX;
        private Label label5;
        private CheckBox checkBoxAutoX;
        private TextBox textBoxXaxMax;
        private TextBox textBoxXaxStep;
        private TextBox textBoxXaxMin;
        private Label label8;
        private Label label9;
        private Label label10;
        private GroupBox groupBoxYAxisLabels;
        private TextBox textBoxXcrossY;
        private Label label6;
        private CheckBox checkBoxAutoY;
        private TextBox textBoxYaxMax;
        private TextBox textBoxYaxStep;
        private TextBox textBoxYaxMin;
        private Label label12;
        private Label label13;
        private Label label14;
        private RadioButton radioButtonCartesian;
        private RadioButton radioButtonPolar;
        private RadioButton radioButtonParametric;
        private Label labelColumn1;
        private Label labelColumn2;
        private Label labelColumn3;
        private Label labelColumn4;
        private GroupBox groupBoxFunctions;
        private Button buttonDraw;
        private CheckBox checkBoxEqualAxisSteps;
        private ToolStripMenuItem menuEdit;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private Label labelFileName;
        private ToolStripMenuItem copyBitmapToolStripMenuItem;
        private GroupBox groupBoxPlotType;
        private Button buttonPlotTypeHelp;
        private GroupBox groupBoxOverrideAxisSteps;
        private Button buttonDomainHelp;
        private Button buttonXAxisLabelsHelp;
        private Button buttonYAxisLabelsHelp;
        private Button buttonFunctionsHelp;
        private Button buttonOverrideAxisStepsHelp;
        private Button buttonDrawGraphHelp;
        private Label labelPlotTypeHelp;
        private Label labelFunctionsHelp;
        private Label labelDomainHelp;
        private Label labelOverrideAxisStepsHelp;
        private Label labelAxisLabelsHelp;
        private Label labelDrawGraphHelp;
        private Label label4;
        private Label labelComputing;
        private ToolStripSeparator toolStripSeparator1;

        private Label[] labelFunction1;
        private Label[] labelFunction2;
        private TextBox[] textBoxFunction1;
        private TextBox[] textBoxFunction2;
        private Button[] buttonColour;
        private int numPoints;
        private string filePathToUse;
        private string defaultPath;
        private string pathFile;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            menuNew = new ToolStripMenuItem();
            menuOpen = new ToolStripMenuItem();
            menuSave = new ToolStripMenuItem();
            menuSaveAs = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            menuExit = new ToolStripMenuItem();
            menuEdit = new ToolStripMenuItem();
            copyBitmapToolStripMenuItem = new ToolStripMenuItem();
            pictureBox1 = new PictureBox();
            colorDialog1 = new ColorDialog();
            groupBoxDomain = new GroupBox();
            buttonDomainHelp = new Button();
            textBoxRangeMax = new TextBox();
            textBoxRangeStep = new TextBox();
            textBoxRangeMin = new TextBox();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            groupBoxXAxisLabels = new GroupBox();
            buttonXAxisLabelsHelp = new Button();
            textBoxYcrossX = new TextBox();
            label5 = new Label();
            checkBoxAutoX = new CheckBox();
            textBoxXaxMax = new TextBox();
            textBoxXaxStep = new TextBox();
            textBoxXaxMin = new TextBox();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            groupBoxYAxisLabels = new GroupBox();
            buttonYAxisLabelsHelp = new Button();
            textBoxXcrossY = new TextBox();
            label6 = new Label();
            checkBoxAutoY = new CheckBox();
            textBoxYaxMax = new TextBox();
            textBoxYaxStep = new TextBox();
            textBoxYaxMin = new TextBox();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            radioButtonCartesian = new RadioButton();
            radioButtonPolar = new RadioButton();
            radioButtonParametric = new RadioButton();
            labelColumn1 = new Label();
            labelColumn2 = new Label();
            labelColumn3 = new Label();
            labelColumn4 = new Label();
            groupBoxFunctions = new GroupBox();
            buttonFunctionsHelp = new Button();
            buttonDraw = new Button();
            checkBoxEqualAxisSteps = new CheckBox();
            saveFileDialog1 = new SaveFileDialog();
            openFileDialog1 = new OpenFileDialog();
            labelFileName = new Label();
            groupBoxPlotType = new GroupBox();
            buttonPlotTypeHelp = new Button();
            groupBoxOverrideAxisSteps = new GroupBox();
            buttonOverrideAxisStepsHelp = new Button();
            buttonDrawGraphHelp = new Button();
            labelPlotTypeHelp = new Label();
            labelFunctionsHelp = new Label();
            labelDomainHelp = new Label();
            labelOverrideAxisStepsHelp = new Label();
            labelAxisLabelsHelp = new Label();
            labelDrawGraphHelp = new Label();
            label4 = new Label();
            labelComputing = new Label();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            groupBoxDomain.SuspendLayout();
            groupBoxXAxisLabels.SuspendLayout();
            groupBoxYAxisLabels.SuspendLayout();
            groupBoxFunctions.SuspendLayout();
            groupBoxPlotType.SuspendLayout();
            groupBoxOverrideAxisSteps.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, menuEdit });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(1162, 27);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { menuNew, menuOpen, menuSave, menuSaveAs, toolStripSeparator1, menuExit });
            fileToolStripMenuItem.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(41, 23);
            fileToolStripMenuItem.Text = "File";
            // 
            // menuNew
            // 
            menuNew.Name = "menuNew";
            menuNew.Size = new Size(125, 24);
            menuNew.Text = "New";
            menuNew.Click += menuNew_Click;
            // 
            // menuOpen
            // 
            menuOpen.Name = "menuOpen";
            menuOpen.Size = new Size(125, 24);
            menuOpen.Text = "Open";
            menuOpen.Click += menuOpen_Click;
            // 
            // menuSave
            // 
            menuSave.Name = "menuSave";
            menuSave.Size = new Size(125, 24);
            menuSave.Text = "Save";
            menuSave.Click += menuSave_Click;
            // 
            // menuSaveAs
            // 
            menuSaveAs.Name = "menuSaveAs";
            menuSaveAs.Size = new Size(125, 24);
            menuSaveAs.Text = "Save As";
            menuSaveAs.Click += menuSaveAs_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(122, 6);
            // 
            // menuExit
            // 
            menuExit.Name = "menuExit";
            menuExit.Size = new Size(125, 24);
            menuExit.Text = "Exit";
            menuExit.Click += menuExit_Click;
            // 
            // menuEdit
            // 
            menuEdit.DropDownItems.AddRange(new ToolStripItem[] { copyBitmapToolStripMenuItem });
            menuEdit.Name = "menuEdit";
            menuEdit.Size = new Size(39, 23);
            menuEdit.Text = "Edit";
            // 
            // copyBitmapToolStripMenuItem
            // 
            copyBitmapToolStripMenuItem.Name = "copyBitmapToolStripMenuItem";
            copyBitmapToolStripMenuItem.Size = new Size(143, 22);
            copyBitmapToolStripMenuItem.Text = "Copy bitmap";
            copyBitmapToolStripMenuItem.Click += copyBitmapToolStripMenuItem_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.White;
            pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            pictureBox1.Location = new Point(653, 27);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(446, 507);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            pictureBox1.Paint += pictureBox1_Paint;
            // 
            // groupBoxDomain
            // 
            groupBoxDomain.Controls.Add(buttonDomainHelp);
            groupBoxDomain.Controls.Add(textBoxRangeMax);
            groupBoxDomain.Controls.Add(textBoxRangeStep);
            groupBoxDomain.Controls.Add(textBoxRangeMin);
            groupBoxDomain.Controls.Add(label3);
            groupBoxDomain.Controls.Add(label2);
            groupBoxDomain.Controls.Add(label1);
            groupBoxDomain.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxDomain.Location = new Point(12, 359);
            groupBoxDomain.Name = "groupBoxDomain";
            groupBoxDomain.Size = new Size(305, 87);
            groupBoxDomain.TabIndex = 3;
            groupBoxDomain.TabStop = false;
            groupBoxDomain.Text = "Domain";
            // 
            // buttonDomainHelp
            // 
            buttonDomainHelp.BackColor = Color.SkyBlue;
            buttonDomainHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonDomainHelp.ForeColor = Color.White;
            buttonDomainHelp.Location = new Point(276, 8);
            buttonDomainHelp.Name = "buttonDomainHelp";
            buttonDomainHelp.Size = new Size(30, 30);
            buttonDomainHelp.TabIndex = 19;
            buttonDomainHelp.Text = "?";
            buttonDomainHelp.UseVisualStyleBackColor = false;
            buttonDomainHelp.Click += buttonDomainHelp_Click;
            // 
            // textBoxRangeMax
            // 
            textBoxRangeMax.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxRangeMax.Location = new Point(186, 50);
            textBoxRangeMax.Name = "textBoxRangeMax";
            textBoxRangeMax.Size = new Size(75, 26);
            textBoxRangeMax.TabIndex = 22;
            textBoxRangeMax.Text = "1";
            // 
            // textBoxRangeStep
            // 
            textBoxRangeStep.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxRangeStep.Location = new Point(105, 50);
            textBoxRangeStep.Name = "textBoxRangeStep";
            textBoxRangeStep.Size = new Size(75, 26);
            textBoxRangeStep.TabIndex = 21;
            textBoxRangeStep.Text = "0.01";
            // 
            // textBoxRangeMin
            // 
            textBoxRangeMin.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxRangeMin.Location = new Point(24, 50);
            textBoxRangeMin.Name = "textBoxRangeMin";
            textBoxRangeMin.Size = new Size(75, 26);
            textBoxRangeMin.TabIndex = 20;
            textBoxRangeMin.Text = "0";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(183, 25);
            label3.Name = "label3";
            label3.Size = new Size(42, 20);
            label3.TabIndex = 19;
            label3.Text = "Max.";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(102, 25);
            label2.Name = "label2";
            label2.Size = new Size(43, 20);
            label2.TabIndex = 18;
            label2.Text = "Step";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(24, 25);
            label1.Name = "label1";
            label1.Size = new Size(38, 20);
            label1.TabIndex = 17;
            label1.Text = "Min.";
            // 
            // groupBoxXAxisLabels
            // 
            groupBoxXAxisLabels.Controls.Add(buttonXAxisLabelsHelp);
            groupBoxXAxisLabels.Controls.Add(textBoxYcrossX);
            groupBoxXAxisLabels.Controls.Add(label5);
            groupBoxXAxisLabels.Controls.Add(checkBoxAutoX);
            groupBoxXAxisLabels.Controls.Add(textBoxXaxMax);
            groupBoxXAxisLabels.Controls.Add(textBoxXaxStep);
            groupBoxXAxisLabels.Controls.Add(textBoxXaxMin);
            groupBoxXAxisLabels.Controls.Add(label8);
            groupBoxXAxisLabels.Controls.Add(label9);
            groupBoxXAxisLabels.Controls.Add(label10);
            groupBoxXAxisLabels.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxXAxisLabels.Location = new Point(12, 452);
            groupBoxXAxisLabels.Name = "groupBoxXAxisLabels";
            groupBoxXAxisLabels.Size = new Size(305, 150);
            groupBoxXAxisLabels.TabIndex = 23;
            groupBoxXAxisLabels.TabStop = false;
            groupBoxXAxisLabels.Text = "x Axis Labels";
            // 
            // buttonXAxisLabelsHelp
            // 
            buttonXAxisLabelsHelp.BackColor = Color.SkyBlue;
            buttonXAxisLabelsHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonXAxisLabelsHelp.ForeColor = Color.White;
            buttonXAxisLabelsHelp.Location = new Point(276, 8);
            buttonXAxisLabelsHelp.Name = "buttonXAxisLabelsHelp";
            buttonXAxisLabelsHelp.Size = new Size(30, 30);
            buttonXAxisLabelsHelp.TabIndex = 35;
            buttonXAxisLabelsHelp.Text = "?";
            buttonXAxisLabelsHelp.UseVisualStyleBackColor = false;
            buttonXAxisLabelsHelp.Click += buttonXAxisLabelsHelp_Click;
            // 
            // textBoxYcrossX
            // 
            textBoxYcrossX.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxYcrossX.Location = new Point(188, 114);
            textBoxYcrossX.Margin = new Padding(2);
            textBoxYcrossX.Name = "textBoxYcrossX";
            textBoxYcrossX.Size = new Size(76, 26);
            textBoxYcrossX.TabIndex = 31;
            textBoxYcrossX.Leave += textBoxYcrossX_Leave;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(93, 116);
            label5.Margin = new Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new Size(90, 20);
            label5.TabIndex = 30;
            label5.Text = "y crosses x:";
            // 
            // checkBoxAutoX
            // 
            checkBoxAutoX.AutoSize = true;
            checkBoxAutoX.Checked = true;
            checkBoxAutoX.CheckState = CheckState.Checked;
            checkBoxAutoX.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxAutoX.Location = new Point(20, 24);
            checkBoxAutoX.Margin = new Padding(2);
            checkBoxAutoX.Name = "checkBoxAutoX";
            checkBoxAutoX.Size = new Size(100, 24);
            checkBoxAutoX.TabIndex = 29;
            checkBoxAutoX.Text = "Automatic";
            checkBoxAutoX.UseVisualStyleBackColor = true;
            // 
            // textBoxXaxMax
            // 
            textBoxXaxMax.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxXaxMax.Location = new Point(187, 79);
            textBoxXaxMax.Margin = new Padding(2);
            textBoxXaxMax.Name = "textBoxXaxMax";
            textBoxXaxMax.Size = new Size(76, 26);
            textBoxXaxMax.TabIndex = 28;
            textBoxXaxMax.Leave += textBoxXaxMax_Leave;
            // 
            // textBoxXaxStep
            // 
            textBoxXaxStep.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxXaxStep.Location = new Point(105, 79);
            textBoxXaxStep.Margin = new Padding(2);
            textBoxXaxStep.Name = "textBoxXaxStep";
            textBoxXaxStep.Size = new Size(76, 26);
            textBoxXaxStep.TabIndex = 27;
            textBoxXaxStep.Leave += textBoxXaxStep_Leave;
            // 
            // textBoxXaxMin
            // 
            textBoxXaxMin.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxXaxMin.Location = new Point(24, 79);
            textBoxXaxMin.Margin = new Padding(2);
            textBoxXaxMin.Name = "textBoxXaxMin";
            textBoxXaxMin.Size = new Size(76, 26);
            textBoxXaxMin.TabIndex = 26;
            textBoxXaxMin.Leave += textBoxXaxMin_Leave;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(184, 53);
            label8.Name = "label8";
            label8.Size = new Size(42, 20);
            label8.TabIndex = 19;
            label8.Text = "Max.";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(103, 53);
            label9.Name = "label9";
            label9.Size = new Size(43, 20);
            label9.TabIndex = 18;
            label9.Text = "Step";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(25, 53);
            label10.Name = "label10";
            label10.Size = new Size(38, 20);
            label10.TabIndex = 17;
            label10.Text = "Min.";
            // 
            // groupBoxYAxisLabels
            // 
            groupBoxYAxisLabels.BackColor = SystemColors.AppWorkspace;
            groupBoxYAxisLabels.Controls.Add(buttonYAxisLabelsHelp);
            groupBoxYAxisLabels.Controls.Add(textBoxXcrossY);
            groupBoxYAxisLabels.Controls.Add(label6);
            groupBoxYAxisLabels.Controls.Add(checkBoxAutoY);
            groupBoxYAxisLabels.Controls.Add(textBoxYaxMax);
            groupBoxYAxisLabels.Controls.Add(textBoxYaxStep);
            groupBoxYAxisLabels.Controls.Add(textBoxYaxMin);
            groupBoxYAxisLabels.Controls.Add(label12);
            groupBoxYAxisLabels.Controls.Add(label13);
            groupBoxYAxisLabels.Controls.Add(label14);
            groupBoxYAxisLabels.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxYAxisLabels.Location = new Point(334, 452);
            groupBoxYAxisLabels.Name = "groupBoxYAxisLabels";
            groupBoxYAxisLabels.Size = new Size(305, 150);
            groupBoxYAxisLabels.TabIndex = 32;
            groupBoxYAxisLabels.TabStop = false;
            groupBoxYAxisLabels.Text = "y Axis Labels";
            // 
            // buttonYAxisLabelsHelp
            // 
            buttonYAxisLabelsHelp.BackColor = Color.SkyBlue;
            buttonYAxisLabelsHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonYAxisLabelsHelp.ForeColor = Color.White;
            buttonYAxisLabelsHelp.Location = new Point(276, 8);
            buttonYAxisLabelsHelp.Name = "buttonYAxisLabelsHelp";
            buttonYAxisLabelsHelp.Size = new Size(30, 30);
            buttonYAxisLabelsHelp.TabIndex = 36;
            buttonYAxisLabelsHelp.Text = "?";
            buttonYAxisLabelsHelp.UseVisualStyleBackColor = false;
            buttonYAxisLabelsHelp.Click += buttonYAxisLabelsHelp_Click;
            // 
            // textBoxXcrossY
            // 
            textBoxXcrossY.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxXcrossY.Location = new Point(187, 109);
            textBoxXcrossY.Margin = new Padding(2);
            textBoxXcrossY.Name = "textBoxXcrossY";
            textBoxXcrossY.Size = new Size(76, 26);
            textBoxXcrossY.TabIndex = 38;
            textBoxXcrossY.Leave += textBoxXcrossY_Leave;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(92, 111);
            label6.Margin = new Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new Size(90, 20);
            label6.TabIndex = 37;
            label6.Text = "x crosses y:";
            // 
            // checkBoxAutoY
            // 
            checkBoxAutoY.AutoSize = true;
            checkBoxAutoY.Checked = true;
            checkBoxAutoY.CheckState = CheckState.Checked;
            checkBoxAutoY.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxAutoY.Location = new Point(21, 24);
            checkBoxAutoY.Margin = new Padding(2);
            checkBoxAutoY.Name = "checkBoxAutoY";
            checkBoxAutoY.Size = new Size(100, 24);
            checkBoxAutoY.TabIndex = 36;
            checkBoxAutoY.Text = "Automatic";
            checkBoxAutoY.UseVisualStyleBackColor = true;
            // 
            // textBoxYaxMax
            // 
            textBoxYaxMax.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxYaxMax.Location = new Point(186, 77);
            textBoxYaxMax.Margin = new Padding(2);
            textBoxYaxMax.Name = "textBoxYaxMax";
            textBoxYaxMax.Size = new Size(76, 26);
            textBoxYaxMax.TabIndex = 35;
            textBoxYaxMax.Leave += textBoxYaxMax_Leave;
            // 
            // textBoxYaxStep
            // 
            textBoxYaxStep.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxYaxStep.Location = new Point(104, 77);
            textBoxYaxStep.Margin = new Padding(2);
            textBoxYaxStep.Name = "textBoxYaxStep";
            textBoxYaxStep.Size = new Size(76, 26);
            textBoxYaxStep.TabIndex = 34;
            textBoxYaxStep.Leave += textBoxYaxStep_Leave;
            // 
            // textBoxYaxMin
            // 
            textBoxYaxMin.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxYaxMin.Location = new Point(23, 77);
            textBoxYaxMin.Margin = new Padding(2);
            textBoxYaxMin.Name = "textBoxYaxMin";
            textBoxYaxMin.Size = new Size(76, 26);
            textBoxYaxMin.TabIndex = 33;
            textBoxYaxMin.Leave += textBoxYaxMin_Leave;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(183, 52);
            label12.Name = "label12";
            label12.Size = new Size(42, 20);
            label12.TabIndex = 19;
            label12.Text = "Max.";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(102, 52);
            label13.Name = "label13";
            label13.Size = new Size(43, 20);
            label13.TabIndex = 18;
            label13.Text = "Step";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(24, 52);
            label14.Name = "label14";
            label14.Size = new Size(38, 20);
            label14.TabIndex = 17;
            label14.Text = "Min.";
            // 
            // radioButtonCartesian
            // 
            radioButtonCartesian.Appearance = Appearance.Button;
            radioButtonCartesian.Checked = true;
            radioButtonCartesian.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioButtonCartesian.Location = new Point(24, 29);
            radioButtonCartesian.Name = "radioButtonCartesian";
            radioButtonCartesian.Size = new Size(95, 30);
            radioButtonCartesian.TabIndex = 0;
            radioButtonCartesian.TabStop = true;
            radioButtonCartesian.Text = "Cartesian";
            radioButtonCartesian.TextAlign = ContentAlignment.MiddleCenter;
            radioButtonCartesian.UseVisualStyleBackColor = true;
            radioButtonCartesian.Click += radioButtonCartesian_Click;
            // 
            // radioButtonPolar
            // 
            radioButtonPolar.Appearance = Appearance.Button;
            radioButtonPolar.BackColor = SystemColors.ControlDark;
            radioButtonPolar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioButtonPolar.Location = new Point(125, 29);
            radioButtonPolar.Name = "radioButtonPolar";
            radioButtonPolar.Size = new Size(95, 30);
            radioButtonPolar.TabIndex = 1;
            radioButtonPolar.Text = "Polar";
            radioButtonPolar.TextAlign = ContentAlignment.MiddleCenter;
            radioButtonPolar.UseVisualStyleBackColor = false;
            radioButtonPolar.Click += radioButtonPolar_Click;
            // 
            // radioButtonParametric
            // 
            radioButtonParametric.Appearance = Appearance.Button;
            radioButtonParametric.BackColor = SystemColors.ControlDark;
            radioButtonParametric.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioButtonParametric.Location = new Point(226, 29);
            radioButtonParametric.Name = "radioButtonParametric";
            radioButtonParametric.Size = new Size(95, 30);
            radioButtonParametric.TabIndex = 2;
            radioButtonParametric.Text = "Parametric";
            radioButtonParametric.TextAlign = ContentAlignment.MiddleCenter;
            radioButtonParametric.UseVisualStyleBackColor = false;
            radioButtonParametric.Click += radioButtonParametric_Click;
            // 
            // labelColumn1
            // 
            labelColumn1.AutoSize = true;
            labelColumn1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelColumn1.Location = new Point(11, 27);
            labelColumn1.Name = "labelColumn1";
            labelColumn1.Size = new Size(72, 20);
            labelColumn1.TabIndex = 3;
            labelColumn1.Text = "Column1";
            // 
            // labelColumn2
            // 
            labelColumn2.AutoSize = true;
            labelColumn2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelColumn2.Location = new Point(77, 27);
            labelColumn2.Name = "labelColumn2";
            labelColumn2.Size = new Size(72, 20);
            labelColumn2.TabIndex = 8;
            labelColumn2.Text = "Column2";
            // 
            // labelColumn3
            // 
            labelColumn3.AutoSize = true;
            labelColumn3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelColumn3.Location = new Point(146, 27);
            labelColumn3.Name = "labelColumn3";
            labelColumn3.Size = new Size(72, 20);
            labelColumn3.TabIndex = 17;
            labelColumn3.Text = "Column3";
            // 
            // labelColumn4
            // 
            labelColumn4.AutoSize = true;
            labelColumn4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelColumn4.Location = new Point(225, 27);
            labelColumn4.Name = "labelColumn4";
            labelColumn4.Size = new Size(72, 20);
            labelColumn4.TabIndex = 18;
            labelColumn4.Text = "Column4";
            // 
            // groupBoxFunctions
            // 
            groupBoxFunctions.BackColor = SystemColors.AppWorkspace;
            groupBoxFunctions.Controls.Add(buttonFunctionsHelp);
            groupBoxFunctions.Controls.Add(labelColumn4);
            groupBoxFunctions.Controls.Add(labelColumn3);
            groupBoxFunctions.Controls.Add(labelColumn2);
            groupBoxFunctions.Controls.Add(labelColumn1);
            groupBoxFunctions.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxFunctions.Location = new Point(12, 126);
            groupBoxFunctions.Name = "groupBoxFunctions";
            groupBoxFunctions.Size = new Size(626, 227);
            groupBoxFunctions.TabIndex = 2;
            groupBoxFunctions.TabStop = false;
            groupBoxFunctions.Text = "Functions";
            // 
            // buttonFunctionsHelp
            // 
            buttonFunctionsHelp.BackColor = Color.SkyBlue;
            buttonFunctionsHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonFunctionsHelp.ForeColor = Color.White;
            buttonFunctionsHelp.Location = new Point(597, 8);
            buttonFunctionsHelp.Name = "buttonFunctionsHelp";
            buttonFunctionsHelp.Size = new Size(30, 30);
            buttonFunctionsHelp.TabIndex = 4;
            buttonFunctionsHelp.Text = "?";
            buttonFunctionsHelp.UseVisualStyleBackColor = false;
            buttonFunctionsHelp.Click += buttonFunctionsHelp_Click;
            // 
            // buttonDraw
            // 
            buttonDraw.BackColor = SystemColors.ButtonFace;
            buttonDraw.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonDraw.Location = new Point(12, 627);
            buttonDraw.Margin = new Padding(2);
            buttonDraw.Name = "buttonDraw";
            buttonDraw.Size = new Size(592, 51);
            buttonDraw.TabIndex = 33;
            buttonDraw.Text = "Draw Graph";
            buttonDraw.UseVisualStyleBackColor = false;
            buttonDraw.Click += buttonDraw_Click;
            // 
            // checkBoxEqualAxisSteps
            // 
            checkBoxEqualAxisSteps.AutoSize = true;
            checkBoxEqualAxisSteps.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxEqualAxisSteps.Location = new Point(21, 52);
            checkBoxEqualAxisSteps.Name = "checkBoxEqualAxisSteps";
            checkBoxEqualAxisSteps.Size = new Size(143, 24);
            checkBoxEqualAxisSteps.TabIndex = 34;
            checkBoxEqualAxisSteps.Text = "Equal axis steps";
            checkBoxEqualAxisSteps.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // labelFileName
            // 
            labelFileName.BackColor = SystemColors.ButtonFace;
            labelFileName.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelFileName.Location = new Point(13, 28);
            labelFileName.Margin = new Padding(2, 0, 2, 0);
            labelFileName.Name = "labelFileName";
            labelFileName.Size = new Size(626, 19);
            labelFileName.TabIndex = 35;
            labelFileName.Text = "Filename";
            labelFileName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxPlotType
            // 
            groupBoxPlotType.Controls.Add(buttonPlotTypeHelp);
            groupBoxPlotType.Controls.Add(radioButtonCartesian);
            groupBoxPlotType.Controls.Add(radioButtonPolar);
            groupBoxPlotType.Controls.Add(radioButtonParametric);
            groupBoxPlotType.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxPlotType.Location = new Point(12, 50);
            groupBoxPlotType.Name = "groupBoxPlotType";
            groupBoxPlotType.Size = new Size(626, 70);
            groupBoxPlotType.TabIndex = 19;
            groupBoxPlotType.TabStop = false;
            groupBoxPlotType.Text = "Plot Type";
            // 
            // buttonPlotTypeHelp
            // 
            buttonPlotTypeHelp.BackColor = Color.SkyBlue;
            buttonPlotTypeHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonPlotTypeHelp.ForeColor = Color.White;
            buttonPlotTypeHelp.Location = new Point(597, 8);
            buttonPlotTypeHelp.Name = "buttonPlotTypeHelp";
            buttonPlotTypeHelp.Size = new Size(30, 30);
            buttonPlotTypeHelp.TabIndex = 3;
            buttonPlotTypeHelp.Text = "?";
            buttonPlotTypeHelp.UseVisualStyleBackColor = false;
            buttonPlotTypeHelp.Click += buttonPlotTypeHelp_Click;
            // 
            // groupBoxOverrideAxisSteps
            // 
            groupBoxOverrideAxisSteps.Controls.Add(buttonOverrideAxisStepsHelp);
            groupBoxOverrideAxisSteps.Controls.Add(checkBoxEqualAxisSteps);
            groupBoxOverrideAxisSteps.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxOverrideAxisSteps.Location = new Point(334, 359);
            groupBoxOverrideAxisSteps.Name = "groupBoxOverrideAxisSteps";
            groupBoxOverrideAxisSteps.Size = new Size(304, 87);
            groupBoxOverrideAxisSteps.TabIndex = 36;
            groupBoxOverrideAxisSteps.TabStop = false;
            groupBoxOverrideAxisSteps.Text = "Override Axis Steps";
            // 
            // buttonOverrideAxisStepsHelp
            // 
            buttonOverrideAxisStepsHelp.BackColor = Color.SkyBlue;
            buttonOverrideAxisStepsHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonOverrideAxisStepsHelp.ForeColor = Color.White;
            buttonOverrideAxisStepsHelp.Location = new Point(275, 8);
            buttonOverrideAxisStepsHelp.Name = "buttonOverrideAxisStepsHelp";
            buttonOverrideAxisStepsHelp.Size = new Size(30, 30);
            buttonOverrideAxisStepsHelp.TabIndex = 23;
            buttonOverrideAxisStepsHelp.Text = "?";
            buttonOverrideAxisStepsHelp.UseVisualStyleBackColor = false;
            buttonOverrideAxisStepsHelp.Click += buttonOverrideAxisStepsHelp_Click;
            // 
            // buttonDrawGraphHelp
            // 
            buttonDrawGraphHelp.BackColor = Color.SkyBlue;
            buttonDrawGraphHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonDrawGraphHelp.ForeColor = Color.White;
            buttonDrawGraphHelp.Location = new Point(610, 627);
            buttonDrawGraphHelp.Name = "buttonDrawGraphHelp";
            buttonDrawGraphHelp.Size = new Size(30, 30);
            buttonDrawGraphHelp.TabIndex = 39;
            buttonDrawGraphHelp.Text = "?";
            buttonDrawGraphHelp.UseVisualStyleBackColor = false;
            buttonDrawGraphHelp.Click += buttonDrawGraphHelp_Click;
            // 
            // labelPlotTypeHelp
            // 
            labelPlotTypeHelp.AutoSize = true;
            labelPlotTypeHelp.BackColor = Color.SkyBlue;
            labelPlotTypeHelp.BorderStyle = BorderStyle.FixedSingle;
            labelPlotTypeHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelPlotTypeHelp.Location = new Point(721, 63);
            labelPlotTypeHelp.Name = "labelPlotTypeHelp";
            labelPlotTypeHelp.Size = new Size(346, 342);
            labelPlotTypeHelp.TabIndex = 4;
            labelPlotTypeHelp.Text = resources.GetString("labelPlotTypeHelp.Text");
            labelPlotTypeHelp.Visible = false;
            labelPlotTypeHelp.Click += labelPlotTypeHelp_Click;
            // 
            // labelFunctionsHelp
            // 
            labelFunctionsHelp.AutoSize = true;
            labelFunctionsHelp.BackColor = Color.SkyBlue;
            labelFunctionsHelp.BorderStyle = BorderStyle.FixedSingle;
            labelFunctionsHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelFunctionsHelp.Location = new Point(721, 79);
            labelFunctionsHelp.Name = "labelFunctionsHelp";
            labelFunctionsHelp.Size = new Size(538, 562);
            labelFunctionsHelp.TabIndex = 40;
            labelFunctionsHelp.Text = resources.GetString("labelFunctionsHelp.Text");
            labelFunctionsHelp.Visible = false;
            labelFunctionsHelp.Click += labelFunctionsHelp_Click;
            // 
            // labelDomainHelp
            // 
            labelDomainHelp.AutoSize = true;
            labelDomainHelp.BackColor = Color.SkyBlue;
            labelDomainHelp.BorderStyle = BorderStyle.FixedSingle;
            labelDomainHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelDomainHelp.Location = new Point(752, 110);
            labelDomainHelp.Name = "labelDomainHelp";
            labelDomainHelp.Size = new Size(530, 222);
            labelDomainHelp.TabIndex = 41;
            labelDomainHelp.Text = resources.GetString("labelDomainHelp.Text");
            labelDomainHelp.Visible = false;
            labelDomainHelp.Click += labelDomainHelp_Click;
            // 
            // labelOverrideAxisStepsHelp
            // 
            labelOverrideAxisStepsHelp.AutoSize = true;
            labelOverrideAxisStepsHelp.BackColor = Color.SkyBlue;
            labelOverrideAxisStepsHelp.BorderStyle = BorderStyle.FixedSingle;
            labelOverrideAxisStepsHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelOverrideAxisStepsHelp.Location = new Point(783, 139);
            labelOverrideAxisStepsHelp.Name = "labelOverrideAxisStepsHelp";
            labelOverrideAxisStepsHelp.Size = new Size(371, 122);
            labelOverrideAxisStepsHelp.TabIndex = 42;
            labelOverrideAxisStepsHelp.Text = "Ticking \"Equal axis steps\" will override some of the \r\nother axis label parameters.\r\n\r\nThe x and y axis Step values will be forced to be the\r\n same so that an undistorted graph is produced.\r\n\r\n";
            labelOverrideAxisStepsHelp.Visible = false;
            labelOverrideAxisStepsHelp.Click += labelOverrideAxisStepsHelp_Click;
            // 
            // labelAxisLabelsHelp
            // 
            labelAxisLabelsHelp.AutoSize = true;
            labelAxisLabelsHelp.BackColor = Color.SkyBlue;
            labelAxisLabelsHelp.BorderStyle = BorderStyle.FixedSingle;
            labelAxisLabelsHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelAxisLabelsHelp.Location = new Point(803, 177);
            labelAxisLabelsHelp.Name = "labelAxisLabelsHelp";
            labelAxisLabelsHelp.Size = new Size(358, 382);
            labelAxisLabelsHelp.TabIndex = 43;
            labelAxisLabelsHelp.Text = resources.GetString("labelAxisLabelsHelp.Text");
            labelAxisLabelsHelp.Visible = false;
            labelAxisLabelsHelp.Click += labelAxisLabelsHelp_Click;
            // 
            // labelDrawGraphHelp
            // 
            labelDrawGraphHelp.AutoSize = true;
            labelDrawGraphHelp.BackColor = Color.SkyBlue;
            labelDrawGraphHelp.BorderStyle = BorderStyle.FixedSingle;
            labelDrawGraphHelp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelDrawGraphHelp.Location = new Point(838, 219);
            labelDrawGraphHelp.Name = "labelDrawGraphHelp";
            labelDrawGraphHelp.Size = new Size(258, 122);
            labelDrawGraphHelp.TabIndex = 44;
            labelDrawGraphHelp.Text = "The Draw Graph button causes \r\nthe graph to be drawn using all the \r\nparameters specified above.\r\n\r\nEnjoy the maths.  :-)\r\n\r\n";
            labelDrawGraphHelp.Visible = false;
            labelDrawGraphHelp.Click += labelDrawGraphHelp_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(13, 694);
            label4.Name = "label4";
            label4.Size = new Size(117, 16);
            label4.TabIndex = 45;
            label4.Text = "(C) 2026 A.N.Author";
            // 
            // labelComputing
            // 
            labelComputing.AutoSize = true;
            labelComputing.BackColor = Color.SkyBlue;
            labelComputing.BorderStyle = BorderStyle.FixedSingle;
            labelComputing.Font = new Font("Microsoft Sans Serif", 16.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelComputing.Location = new Point(824, 288);
            labelComputing.Name = "labelComputing";
            labelComputing.Size = new Size(120, 28);
            labelComputing.TabIndex = 46;
            labelComputing.Text = "Computing\r\n";
            labelComputing.Visible = false;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.AppWorkspace;
            ClientSize = new Size(1162, 851);
            Controls.Add(labelComputing);
            Controls.Add(label4);
            Controls.Add(labelDrawGraphHelp);
            Controls.Add(labelAxisLabelsHelp);
            Controls.Add(labelOverrideAxisStepsHelp);
            Controls.Add(labelPlotTypeHelp);
            Controls.Add(labelDomainHelp);
            Controls.Add(labelFunctionsHelp);
            Controls.Add(buttonDrawGraphHelp);
            Controls.Add(groupBoxOverrideAxisSteps);
            Controls.Add(groupBoxPlotType);
            Controls.Add(labelFileName);
            Controls.Add(buttonDraw);
            Controls.Add(groupBoxYAxisLabels);
            Controls.Add(groupBoxXAxisLabels);
            Controls.Add(groupBoxDomain);
            Controls.Add(groupBoxFunctions);
            Controls.Add(pictureBox1);
            Controls.Add(menuStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            Text = "FunctionPlotter v1.0";
            WindowState = FormWindowState.Maximized;
            Load += Form1_Load;
            Resize += Form1_Resize;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            groupBoxDomain.ResumeLayout(false);
            groupBoxDomain.PerformLayout();
            groupBoxXAxisLabels.ResumeLayout(false);
            groupBoxXAxisLabels.PerformLayout();
            groupBoxYAxisLabels.ResumeLayout(false);
            groupBoxYAxisLabels.PerformLayout();
            groupBoxFunctions.ResumeLayout(false);
            groupBoxFunctions.PerformLayout();
            groupBoxPlotType.ResumeLayout(false);
            groupBoxOverrideAxisSteps.ResumeLayout(false);
            groupBoxOverrideAxisSteps.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
