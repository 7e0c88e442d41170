/*
 * Builds one panel controller from each set of references, calls OnStart on each of them only
 * after all are built, then answers panel queries; when the scene disposes its elements, it calls
 * OnDispose on each panel.
 */
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Architecture.Logic;

namespace ElleLia.Core.UI.Logic
{
    public class UiSceneManager : LogicManager<ISceneContainer>, IUiSceneManager, IDisposeElement
    {
        private readonly List<PanelController> _panels = new();

        public UiSceneManager(ISceneContainer p_container, params PanelReferences[] p_panelReferences) : base(p_container)
        {
            foreach (var references in p_panelReferences)
            {
                var baseData = new PanelControllerBaseData { SceneContainer = p_container, PanelReferences = references };
                _panels.Add(references.Scheme.CreatePanelController(ref baseData));
            }
            // Starting after every panel exists lets an OnStart find other panels through the
            // scene, where the base constructor has already registered this manager.
            _panels.ForEach(p => p.OnStart());
        }

        /// <summary>
        /// Shown panels come back in construction order, such as HUD before Credits.
        /// </summary>
        public List<PanelController> GetActivePanels() => _panels.FindAll(p => p.IsShown);

        /// <summary>
        /// Gives the first panel of type T, or null if there is none.
        /// </summary>
        public T GetPanel<T>() => _panels.OfType<T>().FirstOrDefault();

        public void DisableAllCorePanels() => _panels.ForEach(p => p.ShowHidePanel(false));

        /// <summary>
        /// Panels are not removed, so disposing twice calls OnDispose twice.
        /// </summary>
        public void DisposeElement() => _panels.ForEach(p => p.OnDispose());
    }
}
