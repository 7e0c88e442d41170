/*
 * Lets callers find panels, list the shown ones, and hide them all.
 */
namespace ElleLia.Core.UI.Logic
{
    public interface IUiSceneManager
    {
        List<PanelController> GetActivePanels();
        T GetPanel<T>();
        void DisableAllCorePanels();
    }
}
