/*
 * Replaces the loaded scene with the one named by the string argument.
 */
using UnityEngine;
using UnityEngine.SceneManagement; // シーン変更に必要

public class SceneController : MonoBehaviour
{
    // ボタンが押されたら呼ばれるメソッド
    public void LoadScene(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
    }
}
