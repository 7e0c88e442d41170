/*
 * Drives the end-of-demo screen and takes part in the finish veto. Once EndDemoSceneManager raises
 * OnFinish, it hides the core panels, pauses time and shows the credits, then shows itself when
 * the credits are exited. From there, Continue returns to the HUD with time running and the cursor
 * hidden, and Menu loads the main menu. Subscriptions made in OnStart are undone in OnDispose, so
 * OnStart has to run before any of the handlers.
 */
using AK.Wwise;
using ElleLia.Core.Architecture.Data;
using ElleLia.Core.Audio.Logic;
using ElleLia.Core.Time.Data;
using ElleLia.Core.Time.Logic;
using ElleLia.Core.UI.Logic;
using ElleLia.VF.EndDemo.Logic;
using ElleLia.VF.UI.Presentation;
using UnityEngine.UI;
using ExecutionOrder = ElleLia.Core.Architecture.Logic.ExecutionOrder;

namespace ElleLia.VF.EndDemo.Presentation
{
    public sealed partial class EndScreenUiPanelController : PanelController
    {
        private readonly TimeProjectManager _timeManager;
        private readonly IUiSceneManager _uiSceneManager;
        private readonly EndDemoSceneManager _endGameManager;
        private readonly ISceneAudioManager _audioManager;
        private readonly Event _submitButtonSFX;
        private Button _continueButton;
        private Button _menuButton;
        private CreditsPanelController _creditsPanelController;

        public EndScreenUiPanelController(ref PanelControllerBaseData p_baseData, Event p_submitButtonSFX) :
            base(ref p_baseData)
        {
            _timeManager = SceneContainer.Project.GetElement<TimeProjectManager>();
            _uiSceneManager = SceneContainer.GetElement<IUiSceneManager>();
            _endGameManager = SceneContainer.GetElement<EndDemoSceneManager>();
            _audioManager = SceneContainer.GetElement<ISceneAudioManager>();
            _submitButtonSFX = p_submitButtonSFX;
        }

        public override void OnStart()
        {
            // Element 1 of the panel references holds the two navigation buttons, looked up by
            // name. Element 2 holds the buttons that all get the click sound.
            _continueButton = PanelReferences.PanelElements[1].GetReference<Button>("Continue_Button");
            _menuButton = PanelReferences.PanelElements[1].GetReference<Button>("Menu_Button");

            _continueButton.onClick.AddListener(ContinueButtonClickedHandler);
            _menuButton.onClick.AddListener(MenuButtonClickedHandler);

            foreach (Button button in PanelReferences.PanelElements[2].GetAllReferencesOfType<Button>())
            {
                button.onClick.AddListener(PlayClickSound);
            }

            _creditsPanelController =
                SceneContainer.GetElement<IUiSceneManager>().GetPanel<CreditsPanelController>();

            _endGameManager.OnCanFinish += CanFinishHandler;
            _endGameManager.OnFinish += EndGameFinishedHandler;
        }

        public override void OnDispose()
        {
            base.OnDispose();

            _endGameManager.OnCanFinish -= CanFinishHandler;
            _endGameManager.OnFinish -= EndGameFinishedHandler;
            // Removing the credits handler here also covers disposal while the credits are still
            // showing.
            _creditsPanelController.OnExitCredits -= CreditsExitedHandler;
        }

        private void PlayClickSound()
        {
            _audioManager.Post(_submitButtonSFX);
        }

        #region Logic

        /// <summary>
        /// Vetoes finishing unless the HUD is the only active panel. With the HUD plus an open menu
        /// the count is 2, so the demo keeps waiting.
        /// </summary>
        private bool CanFinishHandler()
        {
            var panels = _uiSceneManager.GetActivePanels();
            return panels.Count == 1 && panels[0] is HUDPanelController;
        }

        private void EndGameFinishedHandler()
        {
            // Unsubscribing first makes the credits sequence run at most once per subscription.
            _endGameManager.OnFinish -= EndGameFinishedHandler;

            _uiSceneManager.DisableAllCorePanels();
            _timeManager.SetTimeMode(TimeMode.Paused);

            _creditsPanelController.ShowHidePanel(true);
            _creditsPanelController.OnExitCredits += CreditsExitedHandler;
        }

        private void CreditsExitedHandler()
        {
            _creditsPanelController.OnExitCredits -= CreditsExitedHandler;

            _creditsPanelController.ShowHidePanel(false);
            ShowHidePanel(true);
            // The cursor is enabled so the end screen's buttons can be clicked.
            SetCursorAvailability(true);
        }

        #endregion

        #region UI

        private void ContinueButtonClickedHandler()
        {
            PlayClickSound();
            ShowHidePanel(false);
            _uiSceneManager.GetPanel<HUDPanelController>().ShowHidePanel(true);
            // Restores the LowLevel time mode in place of the Paused mode set by
            // EndGameFinishedHandler.
            _timeManager.SetTimeMode(TimeMode.LowLevel);
            SetCursorAvailability(false);
        }

        private void MenuButtonClickedHandler()
        {
            PlayClickSound();
            GameplayMenuSceneLoader.LoadMainMenu(SceneContainer);
        }
        #endregion
    }
}
