using UnityEngine;

public partial class SpinningObs : MonoBehaviour
{
    [SerializeField] public float speed = 0.5f;
    public GameObject item;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns speed degrees per frame about Z, so rate follows framerate.
        item.transform.Rotate(0.0f, 0.0f, speed);
    }
}
