// The start: plays the Unity host's part, builds the end of the demo's scene and drives it from standard input.
// Argument: the finish delay in seconds. Commands, one a line, each followed by a status line:
// quest | tick SECONDS | stop | show PANEL | hide PANEL | click BUTTON
using System.Reflection;
using ElleLia.Core.Architecture.Logic;
using ElleLia.Core.Audio.Logic;
using ElleLia.Core.Input.Logic;
using ElleLia.Core.Time.Logic;
using ElleLia.Core.UI.Logic;
using ElleLia.VF.EndDemo.Logic;
using ElleLia.VF.EndDemo.Presentation;
using ElleLia.VF.UI.Presentation;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

// Managers are built with new and then dropped: each constructor adds itself to its container,
// which keeps it alive and lets other code find it.
var project = new ProjectContainer();
new TimeProjectManager(project);
var sceneInstaller = new EndDemoSceneInstaller();
// Set writes private fields by reflection, in place of Unity's serialized fields; the scene
// installer runs inside the SceneContainer constructor, so its delay must be set first.
Set(sceneInstaller, "_finishDelaySeconds", int.Parse(args[0]));
var scene = new SceneContainer(project, sceneInstaller);
var input = new InputSceneManager(scene);
new SceneAudioManager(scene);
var director = new PlayableDirector();
var cutsceneInstaller = new EndCutsceneObjectInstaller();
Set(cutsceneInstaller, "_playableDirector", director);
new ObjectContainer(scene, cutsceneInstaller);
// Buttons 0 to 3; the range 1..3 takes indices 1 and 2, so the end screen's groups are: empty,
// then Continue and Menu, then Options.
var buttons = new[] { "Exit_Button", "Continue_Button", "Menu_Button", "Options_Button" }
    .Select(p => new Button { name = p }).ToArray();
var endScreenScheme = new EndScreenUiPanelControllerSchemeSO();
Set(endScreenScheme, "_submitButtonSFX", new AK.Wwise.Event { Name = "Play_Submit" });
// The panel order fixes the order of names in the status line, as in HUDPanelController
// CreditsPanelController.
var ui = new UiSceneManager(scene, Panel(new HUDPanelControllerSchemeSO()),
    Panel(new CreditsPanelControllerSchemeSO(), [buttons[0]]), Panel(endScreenScheme, [], buttons[1..3], [buttons[3]]));
var player = new ObjectContainer(scene);
var node = new FinishDemoLogicNode();
node.Initialize(player);

// The loop ends when input runs out; a line that matches no command still prints a status line.
while (Console.ReadLine()?.Split(' ') is { } command)
{
    switch (command[0])
    {
        case "quest": node.Execute(player); break;
        case "tick": Time.deltaTime = float.Parse(command[1]); scene.TickElements(); break;
        case "stop": director.Stop(); break;
        case "show" or "hide":
            (command[1] == nameof(HUDPanelController) ? ui.GetPanel<HUDPanelController>()
                : (PanelController)ui.GetPanel<CreditsPanelController>()).ShowHidePanel(command[0] == "show");
            break;
        // First throws if no button has that name.
        case "click": buttons.First(p => p.name == command[1]).onClick.Invoke(); break;
    }
    Console.WriteLine($"{string.Join(" ", ui.GetActivePanels().Select(p => p.GetType().Name))}; {director.state}; " +
        $"input {input.IsInputEnabled}; time {Time.timeScale}; cursor {Cursor.visible}");
}

// GetField gives null for a missing field, so a wrong name throws here.
static void Set(object p_target, string p_field, object p_value) => p_target.GetType()
    .GetField(p_field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(p_target, p_value);

static PanelReferences Panel(PanelControllerSchemeSO p_scheme, params UnityEngine.Object[][] p_elements) =>
    new() { Scheme = p_scheme, PanelElements = p_elements.Select(p => new PanelElement { References = p }).ToArray() };
