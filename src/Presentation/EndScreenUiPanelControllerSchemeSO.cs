/*
 * Scriptable asset that builds an EndScreenUiPanelController from the base panel data and hands it
 * the Wwise event set in the inspector to play on button clicks.
 */
using AK.Wwise;
using ElleLia.Core.UI.Logic;
using UnityEngine;

namespace ElleLia.VF.EndDemo.Presentation
{
    [CreateAssetMenu(fileName = "Credits_Panel_Controller_Scheme_SO", menuName = "UI/Gameplay/End Demo Panel")]
    public sealed class EndScreenUiPanelControllerSchemeSO : PanelControllerSchemeSO
    {
        [SerializeField] private AK.Wwise.Event _submitButtonSFX;
        
        public override PanelController CreatePanelController(ref PanelControllerBaseData p_baseData)
        {
            return new EndScreenUiPanelController(ref p_baseData, _submitButtonSFX);
        }
    }
}
