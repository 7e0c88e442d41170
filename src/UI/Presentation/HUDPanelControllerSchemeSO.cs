/*
 * A scheme asset that gives a panel a HUDPanelController.
 */
using ElleLia.Core.UI.Logic;

namespace ElleLia.VF.UI.Presentation
{
    public sealed class HUDPanelControllerSchemeSO : PanelControllerSchemeSO
    {
        public override PanelController CreatePanelController(ref PanelControllerBaseData p_baseData) =>
            new HUDPanelController(ref p_baseData);
    }
}
