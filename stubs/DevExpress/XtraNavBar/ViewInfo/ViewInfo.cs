// Stand-in for DevExpress XtraNavBar.ViewInfo: the navigation-pane look, drawn the same flat way as every view.
namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinNavigationPaneViewInfoRegistrator
    {
    }
}
