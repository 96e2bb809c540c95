using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Sends only Update, never Start, with a quarter-second step, so four frames make one second.
    /// </summary>
    static void Run(GameObject host, int frames)
    {
        Time.deltaTime = 0.25f;
        while (frames-- > 0)
        {
            host.SendMessage("Update");
        }
    }

    [Fact]
    public void ObstaclesSpin()
    {
        GameObject stage = new();
        GameObject[] items = { stage.AddComponent<SpinningObs>().item = new(), stage.AddComponent<ReverseSpin>().item = new(), stage.AddComponent<Windmill>().item = new(), stage.AddComponent<Stage5spin>().item = new() };
        Run(stage, 2);
        Assert.Equal("(0, 0, 1)(0, 0, -1)(0, 0, 1)(0, 1, 0)", string.Concat(items.Select(item => item.transform.eulerAngles)));
    }

    [Fact]
    public void SecretItemToggles()
    {
        GameObject stage = new();
        GameObject secret = stage.AddComponent<SecretScript>().item = new();
        // 19 frames (4.75 s) leave the item shown, the 20th frame (5 s) hides it, and 20 more
        // frames show it again.
        Run(stage, 19);
        Assert.True(secret.activeSelf);
        Run(stage, 1);
        Assert.False(secret.activeSelf);
        Run(stage, 20);
        Assert.True(secret.activeSelf);
    }

    [Fact]
    public void HeldKeyTiltsPlane()
    {
        GameObject plane = new();
        plane.AddComponent<RotatePlane>();
        Input.heldKeys.Add(KeyCode.LeftArrow);
        Run(plane, 2);
        Assert.Equal(new Vector3(-15, 0, 0), plane.transform.eulerAngles);
        Run(plane, 6);
        Assert.Equal(new Vector3(-60, 0, 0.3f), plane.transform.eulerAngles);
    }

    [Fact]
    public void ButtonsLoadScene()
    {
        new GameObject().AddComponent<SceneController>().LoadScene("Stage2");
        Assert.Equal("Stage2", SceneManager.loadedScene);
        new GameObject().AddComponent<NextScene>().LoadScene("Stage3");
        Assert.Equal("Stage3", SceneManager.loadedScene);
    }
}
