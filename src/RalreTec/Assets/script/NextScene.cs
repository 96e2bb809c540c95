/*
 * Replaces the current scene with the one whose name is passed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NextScene : MonoBehaviour
{
    // ボタンが押されたら呼ばれる
    public void LoadScene(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
    }
}
