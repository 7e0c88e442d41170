/*
 * A scheme asset that gives a panel a CreditsPanelController, passing the base data on.
 */
using ElleLia.Core.UI.Logic;

namespace ElleLia.VF.UI.Presentation
{
    public sealed class CreditsPanelControllerSchemeSO : PanelControllerSchemeSO
    {
        public override PanelController CreatePanelController(ref PanelControllerBaseData p_baseData) =>
            new CreditsPanelController(ref p_baseData);
    }
}
