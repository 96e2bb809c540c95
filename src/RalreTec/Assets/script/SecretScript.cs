using UnityEngine;

public partial class SecretScript : MonoBehaviour
{
    public GameObject item;
    float firstCount;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        firstCount += Time.deltaTime;

        // Toggles item every 5 seconds; resetting to zero discards any overshoot past 5.
        if (firstCount >= 5.0f)
        {
            // オブジェクトの表示・非表示を切り替える
            item.SetActive(!item.activeSelf);

            // カウントをリセット
            firstCount = 0.0f;
        }
    }
}
