/*
 * Lists the kinds of tab strip item change, the hit-test results for a tab strip's parts, and the
 * available visual themes.
 */
namespace FarsiLibrary.Win
{
    public enum FATabStripItemChangeTypes
    {
        Added,
        Removed,
        Changed,
        SelectionChanged
    }

    public enum HitTestResult
    {
        CloseButton,
        MenuGlyph,
        TabItem,
        None
    }

    public enum ThemeTypes
    {
        WindowsXP,
        Office2000,
        Office2003
    }
}
