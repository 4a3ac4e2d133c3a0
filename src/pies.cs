namespace pies
{
    [ModuleInfoAttribute(4,"\u0010__RedirectIOMode\u0008graphABC\nPABCSystem\u000EPABCExtensions")]
    public class Program
    {
        
        public static System.Boolean Initialized = false;
        
        public static void Main()
        {
            InitializeModules();
            Idle();
            DrawRandomPies();
            PABCSystem.PABCSystem.__FinalizeModule__();
        }
        
        /// <summary>
        /// Fills a circle of radius r centred at (x, y) with sectors dist degrees wide, starting at
        /// angle 0 and alternating cl1 and cl2, pausing by delay after each so the pie builds up
        /// piece by piece; dist must be positive or the loop never ends.
        /// </summary>
        public static void dual_pie(System.Int32 x, System.Int32 y, System.Int32 r, System.Int32 dist, System.Int32 delay, System.Drawing.Color cl1, System.Drawing.Color cl2)
        {
            System.Drawing.Color currentColor = cl1;
            System.Int32 startAngle = default(System.Int32);
            
            while (true)
            {
                if (!(startAngle < 360))
                {
                    break;
                }
                GraphABC.GraphABC.SetBrushColor(currentColor);
                // Clips the last sector at 360: with dist 7 the sectors run 0–7 up to 350–357,
                // then 357–360 instead of 357–364.
                if ((startAngle + dist) > 360) GraphABC.GraphABC.FillPie(x, y, r, startAngle, 360); else GraphABC.GraphABC.FillPie(x, y, r, startAngle, startAngle + dist);
                startAngle += dist;
                // If cl1 equals cl2, every sector gets the same colour.
                if (currentColor == cl1) currentColor = cl2; else currentColor = cl1;
                PABCSystem.PABCSystem.Sleep(delay);
            }
        }
        
        public static void DrawRandomPies()
        {
            GraphABC.GraphABC.SetWindowHeight(500);
            GraphABC.GraphABC.SetWindowWidth(500);
            GraphABC.GraphABC.SetWindowIsFixedSize(true);
            GraphABC.GraphABC.ClearWindow(GraphABC.GraphABC.clBlack);
            
            // Has no exit, so pies keep coming until the process ends.
            while (true)
            {
                // Centre anywhere in the 500 by 500 window, radius 50 to 149, sector width 1 to 10
                // degrees, delay 5 and two random colours; later pies paint over earlier ones.
                dual_pie(PABCSystem.PABCSystem.Random(500), PABCSystem.PABCSystem.Random(500), PABCSystem.PABCSystem.Random(100) + 50, PABCSystem.PABCSystem.Random(10) + 1, 5, GraphABC.GraphABC.clRandom(), GraphABC.GraphABC.clRandom());
            }
        }
        
        public static void InitializeModules()
        {
            if (Program.Initialized == false)
            {
                // Set before the setup, so any later call skips the locale entries and module
                // initialisation.
                Program.Initialized = true;
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                __RedirectIOMode.__RedirectIOMode.__InitModule__();
                GraphABC.GraphABC.__InitModule__();
                PABCSystem.PABCSystem.__InitModule__();
                PABCExtensions.PABCExtensions.__InitModule__();
            }
        }
        
        public static void Idle()
        {
        }
    }
}

public partial class ModuleInfoAttribute : System.Attribute
{
    
    public string ModuleNames;
    
    public System.Int32 count;
    
    /// <summary>
    /// Stores the count and the packed name string as given, without checking them.
    /// </summary>
    public ModuleInfoAttribute(System.Int32 count, string ModuleNames)
    {
        this.count = count;
        this.ModuleNames = ModuleNames;
    }
}
