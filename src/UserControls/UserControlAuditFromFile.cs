/*
 * Declares two callback signatures, each taking one string and returning nothing.
 */
using System.Windows.Forms;
namespace LorlaRo.UserControls
{
    public delegate void LoadFileDelegate(string filename);
    public delegate void BackDataDelegate(string filename);
}
