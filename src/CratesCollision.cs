/*
 * While the static show flag is set, each instance ping-pongs its material color between
 * colorStart and colorEnd; a coroutine clears the flag after two seconds and leaves colorEnd.
 */
using UnityEngine;
using System.Collections;

public class CratesCollision : MonoBehaviour {

    public Renderer rend;
    public static bool show;

    public Color colorStart = Color.red;
    public Color colorEnd = Color.green;
    public float duration = 1.0f;
    bool flashing;

    void Start()
    {
        rend = GetComponent<Renderer>();
    }

    void Update()
    {
        if (show == true)
        {
            // flashing stops a new coroutine from starting every frame.
            if (!flashing) { flashing = true; StartCoroutine("showblack"); }
            Debug.Log("work");
            // t goes from 0 to 1 and back every duration seconds.
            float t = Mathf.PingPong(Time.time, duration) / duration;
            rend.material.color = Color.Lerp(colorStart, colorEnd, t);
        }
       
    }

    public IEnumerator showblack()
    {
        yield return new WaitForSeconds(2f);
        show = flashing = false;
        rend.material.color = colorEnd;

    }
}
