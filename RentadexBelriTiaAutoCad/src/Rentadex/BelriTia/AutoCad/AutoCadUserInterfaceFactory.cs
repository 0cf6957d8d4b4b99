/*
 * Maps exactly "Menu" and "Ribbon" to new menu and ribbon interfaces; any other string, null
 * included, yields null.
 */
namespace Rentadex.BelriTia.AutoCad;

public static class AutoCadUserInterfaceFactory
{
    public static IAutoCadUserInterfaceNet CreateUserInterface(string uiType)
    {
        if (uiType == "Menu")
        {
            return new AutoCadMenuNet10();
        }

        if (uiType == "Ribbon")
        {
            return new AutoCadRibbonNet10();
        }

        return null;
    }
}
