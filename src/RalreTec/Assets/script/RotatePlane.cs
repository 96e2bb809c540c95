/*
 * Tilts this object while the assigned keys are held, at speed degrees per second, and once, after
 * maxCount seconds, gives it a small twist about z.
 */
using UnityEngine;

public partial class RotatePlane : MonoBehaviour
{
    float speed=30f;
    float firstCount;
    /// <summary>
    /// Becomes true after the delayed twist so that twist runs only once.
    /// </summary>
    bool check;
    public KeyCode pressUp = KeyCode.UpArrow, pressDown = KeyCode.DownArrow, pressLeft = KeyCode.LeftArrow, pressRight = KeyCode.RightArrow;
    // Start is called before the first frame update
    void Start()
    {

    }
    public float maxCount = 0.5f;
    // Update is called once per frame
    void Update()
    {
        firstCount += Time.deltaTime;
        if (firstCount > maxCount && check == false)
        {
            this.transform.Rotate(0, 0, 0.3f);
            check = true;
        }
        {
            if (Input.GetKey(pressDown))
            {
                // Scaling by frame time keeps the rate frame-independent: at 30 and a 0.02 s
                // frame, each frame turns 0.6 degrees.
                this.transform.Rotate(Vector3.back * speed * Time.deltaTime);
            }
            if (Input.GetKey(pressUp))
            {
                this.transform.Rotate(Vector3.forward * speed * Time.deltaTime);
            }
            if (Input.GetKey(pressLeft))
            {
                this.transform.Rotate(Vector3.left * speed * Time.deltaTime);
            }
            if (Input.GetKey(pressRight))
            {
                this.transform.Rotate(Vector3.right * speed * Time.deltaTime);
            }

        }
    }
}
