/*
 * Bundles the scene and the panel references that a controller constructor needs.
 */
using ElleLia.Core.Architecture.Data;

namespace ElleLia.Core.UI.Logic
{
    public struct PanelControllerBaseData
    {
        public ISceneContainer SceneContainer;
        public PanelReferences PanelReferences;
    }
}
