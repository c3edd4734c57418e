/*
 * Declares four callback signatures that return nothing; three take one string, and
 * RefreshDelegate takes none.
 */
namespace LorlaRo.UserControls
{
    public delegate void ComPortChosenDelegate(string comPort);
    public delegate void LoadConfigFileDelegate(string filename);
    public delegate void ReadDataDelegate(string filename);
    public delegate void RefreshDelegate();
}
