/*
 * Declares one callback signature with no parameters and no return value.
 */
using System.Windows.Forms;
namespace LorlaRo.UserControls
{
    public delegate void RefrehDelegate();
}
