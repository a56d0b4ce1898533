using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using YahooMessanger_Smileys.Properties;

// Reads every bitmap of the resource class and prints its name and size, then one of them
// again with Resources.Culture set to another culture, which the neutral resources answer.
class Program
{
    static void Main()
    {
        foreach (PropertyInfo p in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
        {
            if (p.PropertyType != typeof(Bitmap)) continue;
            Bitmap b = (Bitmap)p.GetValue(null);
            Console.WriteLine("{0}\t{1}x{2}", p.Name, b.Width, b.Height);
        }
        Resources.Culture = new CultureInfo("fa-IR");
        Console.WriteLine("fa-IR: Yahoo_RenvoVex\t{0}x{1}", Resources.Yahoo_RenvoVex.Width, Resources.Yahoo_RenvoVex.Height);
    }
}
