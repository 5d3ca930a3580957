/*
 * Holds the plotter's settings in static fields that the whole program shares. These are up to
 * MaxFunctions pairs of formula strings with a colour for each, a parameter range, and for each
 * axis a range, step, crossing point and auto-scale flag. Callers use the properties, SetDefault
 * resets part of the state, and Save and Open move it to and from a line-based text file. The file
 * carries no labels, so Save and Open must write and read the lines in exactly the same order.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace FunctionPlotter
{
    public static class GraphData
    {
        private const int maxFunctions = 5;
        /// <summary>
        /// Slots start as null until SetDefault or Open fills them. Save and Open index every one
        /// of the MaxFunctions slots, so an array assigned through Function1, Function2 or Colour
        /// needs at least that many entries.
        /// </summary>
        private static string[] function1 = new string[GraphData.MaxFunctions];
        private static string[] function2 = new string[GraphData.MaxFunctions];
        private static double tMin = 0;
        /// <summary>
        /// The t maximum and step, and each axis maximum and step, stay zero until SetDefault or
        /// Open sets them. SetDefault never sets the axis fields.
        /// </summary>
        private static double tMax;
        private static double tStep;
        private static double xAxMin = 0;
        private static double xAxMax;
        private static double xAxStep;
        private static double yAxMin = 0;
        private static double yAxMax;
        private static double yAxStep;
        private static string plotType;
        /// <summary>
        /// Fixed at 10 and read-only; neither Save nor Open stores it.
        /// </summary>
        private static int numAxSteps = 10;
        private static double xCrossY = 0;
        private static double yCrossX = 0;
        private static bool xAuto;
        private static bool yAuto;
        private static Color[] colour = new Color[GraphData.maxFunctions];
        private static bool equalAxisSteps = false;

        public static int MaxFunctions
        {
            get { return maxFunctions; }
        }
        public static string[] Function1
        {
            get { return function1; }
            set { function1 = value; }
        }
        public static string[] Function2
        {
            get { return function2; }
            set { function2 = value; }
        }
        public static string PlotType
        {
            get { return plotType; }
            set { plotType = value; }
        }
        public static double TMin
        {
            get { return tMin; }
            set { tMin = value; }
        }
        public static double TMax
        {
            get { return tMax; }
            set { tMax = value; }
        }
        public static double TStep
        {
            get { return tStep; }
            set { tStep = value; }
        }
        public static double XAxMin
        {
            get { return xAxMin; }
            set { xAxMin = value; }
        }
        public static double XAxMax
        {
            get { return xAxMax; }
            set { xAxMax = value; }
        }
        public static double XAxStep
        {
            get { return xAxStep; }
            set { xAxStep = value; }
        }
        public static double YAxMin
        {
            get { return yAxMin; }
            set { yAxMin = value; }
        }
        public static double YAxMax
        {
            get { return yAxMax; }
            set { yAxMax = value; }
        }
        public static double YAxStep
        {
            get { return yAxStep; }
            set { yAxStep = value; }
        }

        /// <summary>
        /// Restores the plot type, parameter range and auto-scaling flags and clears every formula;
        /// colours and axis ranges keep their current values.
        /// </summary>
        public static void SetDefault()
        {
            GraphData.plotType = "Cartesian";
            // Clears the arrays in place, so an array handed in through the Function1 or Function2
            // setter is emptied too.
            for (int i = 0; i < maxFunctions; i++)
            {
                function1[i] = "";
                function2[i] = "";
            }
            tMin = 0;
            tMax = 1;
            tStep = 0.01;
            xAuto = true;
            yAuto = true;
            equalAxisSteps = false;
        }

        public static double XCrossY
        {
            get { return xCrossY; }
            set { xCrossY = value; }
        }
        public static double YCrossX
        {
            get { return yCrossX; }
            set { yCrossX = value; }
        }
        public static bool XAuto
        {
            get { return xAuto; }
            set { xAuto = value; }
        }
        public static bool YAuto
        {
            get { return yAuto; }
            set { yAuto = value; }
        }
        public static int NumAxSteps
        {
            get { return GraphData.numAxSteps; }
        }
        public static Color[] Colour
        {
            get { return GraphData.colour; }
            set { GraphData.colour = value; }
        }

        public static bool EqualAxisSteps
        {
            get { return GraphData.equalAxisSteps; }
            set { GraphData.equalAxisSteps = value; }
        }

        /// <summary>
        /// The invariant culture always uses '.' as the decimal mark, so no number contains the
        /// comma that separates fields. In a culture that writes 0.01 as "0,01", that value would
        /// split into two fields and shift everything after it.
        /// </summary>
        private static string Num(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static double ParseNum(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Overwrites the file. Unlike Open, it lets any exception from creating or writing the
        /// file reach the caller. It writes the plot type, the slot count, and three lines per
        /// slot: first formula, second formula, and the colour as an ARGB integer.
        /// </summary>
        public static void Save(string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                sw.WriteLine(plotType);
                sw.WriteLine(GraphData.maxFunctions);
                for(int i = 0; i < GraphData.maxFunctions; i++)
                {
                    sw.WriteLine(function1[i]);
                    sw.WriteLine(function2[i]);
                    sw.WriteLine(colour[i].ToArgb());
                }
                // The field order is min, step, max, not min, max, step; Open reads the values
                // back in this order.
                sw.WriteLine(Num(tMin) + "," + Num(tStep) + "," + Num(tMax));
                // The x-axis line carries yCrossX and the y-axis line carries xCrossY, and Open
                // reads them from the same positions. bool.ToString writes "True" or "False",
                // which bool.Parse accepts.
                sw.WriteLine(Num(xAxMin) + "," + 
                    Num(xAxStep) + "," + Num(xAxMax) + "," + 
                    Num(yCrossX) + "," + xAuto.ToString());
                sw.WriteLine(Num(yAxMin) + "," + 
                    Num(yAxStep) + "," + Num(yAxMax) + "," + 
                    Num(xCrossY) + "," + yAuto.ToString());
                sw.WriteLine(equalAxisSteps.ToString());
            }
        }

        /// <summary>
        /// Returns true only if every line reads and parses. A missing file, a line missing at the
        /// end (ReadLine gives null), a malformed number or a count above MaxFunctions (an index
        /// beyond the arrays) all land in the catch.
        /// </summary>
        public static bool Open(string fileName)
        {
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    plotType = sr.ReadLine();
                    int n = int.Parse(sr.ReadLine());//number of functions
                    // The count comes from the file; with fewer than MaxFunctions entries, the
                    // later slots keep their previous contents.
                    for (int i = 0; i < n; i++)
                    {
                        function1[i] = sr.ReadLine();
                        function2[i] = sr.ReadLine();
                        colour[i] = 
                            Color.FromArgb(int.Parse(sr.ReadLine()));
                    }
                    string input = sr.ReadLine();
                    string[] val = input.Split(',');
                    tMin = ParseNum(val[0]);
                    tStep = ParseNum(val[1]);
                    tMax = ParseNum(val[2]);
                    input = sr.ReadLine();
                    val = input.Split(',');
                    xAxMin = ParseNum(val[0]);
                    xAxStep = ParseNum(val[1]);
                    xAxMax = ParseNum(val[2]);
                    yCrossX = ParseNum(val[3]);
                    xAuto = bool.Parse(val[4]);
                    input = sr.ReadLine();
                    val = input.Split(',');
                    yAxMin = ParseNum(val[0]);
                    yAxStep = ParseNum(val[1]);
                    yAxMax = ParseNum(val[2]);
                    xCrossY = ParseNum(val[3]);
                    yAuto = bool.Parse(val[4]);
                    equalAxisSteps = bool.Parse(sr.ReadLine());
                }
                return true;//successful
            }
            catch
            {
                // Fields assigned before the failing line keep the values already read. SetDefault
                // then resets the plot type, formulas, t range and flags, while colours, axis
                // ranges and crossing points stay as they are.
                SetDefault();
                return false;//not opened
            }
            
        }
    }
}
