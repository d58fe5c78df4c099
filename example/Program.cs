// Plays the Unity engine's part: creates the scene's objects, wakes them and passes on calls.
// dotnet run --project example -- <url> <rotation: Auto, Portret, Landscape or its number>
using UnityEngine;

new GameObject("GameCore").AddComponent<GameCore>();
new GameObject("GameRotate").AddComponent<GameRotate>();
var tabs = new GameObject("CustomTabs");
tabs.AddComponent<CustomTabs>();
new GameObject("Models").AddComponent<Models>();

GameRotate.core.ScreenRotate = System.Enum.Parse<GameRotate.State>(args[1]);
GameRotate.core.ChangeScreenRotate();
Debug.Log(Screen.orientation);
CustomTabs.tabs.LaunchURL(args[0]);
// The plugin calls this back when the page is closed.
tabs.SendMessage("CloseWeb");
