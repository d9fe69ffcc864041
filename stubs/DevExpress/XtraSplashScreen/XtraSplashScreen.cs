// Stand-in for the DevExpress XtraSplashScreen namespace: the code imports it but uses none of its types.
namespace DevExpress.XtraSplashScreen
{
    internal static class NamespaceMarker
    {
    }
}
