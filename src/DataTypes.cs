/*
 * Declares three callback signatures that return nothing and take either text or two integers.
 */
namespace LorlaRo
{
    public delegate void InfoDelegate(string info);
    public delegate void AddConfigDelegate(string filename);
    public delegate void ProgressDelegate(int current, int max);
}
