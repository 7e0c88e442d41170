/*
 * Base for UI panel logic: it takes its scene and references from base data passed by ref, tracks
 * a shown flag, and sets cursor visibility; the UI manager calls OnStart and OnDispose.
 */
using ElleLia.Core.Architecture.Data;
using UnityEngine;

namespace ElleLia.Core.UI.Logic
{
    public abstract class PanelController
    {
        protected readonly ISceneContainer SceneContainer;
        protected readonly PanelReferences PanelReferences;

        public bool IsShown { get; private set; }

        protected PanelController(ref PanelControllerBaseData p_baseData)
        {
            SceneContainer = p_baseData.SceneContainer;
            PanelReferences = p_baseData.PanelReferences;
        }

        public virtual void OnStart() { }

        public virtual void OnDispose() { }

        /// <summary>
        /// Only sets the flag, which GetActivePanels reads.
        /// </summary>
        public void ShowHidePanel(bool p_show) => IsShown = p_show;

        protected void SetCursorAvailability(bool p_available) => Cursor.visible = p_available;
    }
}
