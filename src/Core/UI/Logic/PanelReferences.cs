/*
 * A scene component that pairs a panel's scheme with its element groups.
 */
using UnityEngine;

namespace ElleLia.Core.UI.Logic
{
    public class PanelReferences : MonoBehaviour
    {
        public PanelControllerSchemeSO Scheme;
        public PanelElement[] PanelElements;
    }
}
