// The program's art (Properties.Resources): the window icon and the main window's background.
// The first commit lost the art itself, so both are blank placeholders embedded beside this file.
namespace Sales_Stocks.Properties
{
    internal class Resources
    {
        static System.IO.Stream Open(string name)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream("Sales_Stocks.Properties." + name);
        }

        internal static System.Drawing.Icon iris_icon
        {
            get { return new System.Drawing.Icon(Open("iris_icon.ico")); }
        }

        internal static System.Drawing.Image sumain
        {
            get { return System.Drawing.Image.FromStream(Open("sumain.png")); }
        }
    }
}
