/*
 * A credits panel that raises OnExitCredits when its Exit_Button is clicked; the button must be in
 * the first element group, or OnStart throws.
 */
using ElleLia.Core.UI.Logic;
using UnityEngine.UI;

namespace ElleLia.VF.UI.Presentation
{
    public class CreditsPanelController : PanelController
    {
        public event Action OnExitCredits;

        public CreditsPanelController(ref PanelControllerBaseData p_baseData) : base(ref p_baseData) { }

        public override void OnStart() => PanelReferences.PanelElements[0].GetReference<Button>("Exit_Button")
            .onClick.AddListener(() => OnExitCredits?.Invoke());
    }
}
