// The engine's part.
using UnityEngine;
using UnityEngine.SceneManagement;

GameObject plane = new(), stage = new();
plane.AddComponent<RotatePlane>();
GameObject[] items =
{
    stage.AddComponent<SpinningObs>().item = new(),
    stage.AddComponent<ReverseSpin>().item = new(),
    stage.AddComponent<Windmill>().item = new(),
    stage.AddComponent<Stage5spin>().item = new(),
    stage.AddComponent<SecretScript>().item = new(),
};
// args[0] gives the seconds to run, args[1] a scene name, and each later argument a KeyCode held
// for the whole run; Enum.Parse throws on an unknown name.
Input.heldKeys.UnionWith(args.Skip(2).Select(Enum.Parse<KeyCode>));
Time.deltaTime = 1f / 60;
// Start is sent once, then Update 60 times a second, so an args[0] of 2 gives 120 frames, reaching
// the plane before the stage each time.
foreach (string message in Enumerable.Repeat("Update", int.Parse(args[0]) * 60).Prepend("Start"))
{
    plane.SendMessage(message);
    stage.SendMessage(message);
}
foreach (GameObject shape in items.Prepend(plane))
{
    Console.WriteLine($"{shape.transform.eulerAngles} shown: {shape.activeSelf}");
}
stage.AddComponent<SceneController>().LoadScene(args[1]);
Console.WriteLine("SceneController: " + SceneManager.loadedScene);
stage.AddComponent<NextScene>().LoadScene(args[1]);
Console.WriteLine("NextScene: " + SceneManager.loadedScene);
