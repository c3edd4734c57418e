/*
 * Declares one callback signature that takes a string and returns nothing.
 */
using System.Windows.Forms;
namespace LorlaRo.UserControls
{
    public delegate void LoadTempConfigFileDelegate(string filename);
}
