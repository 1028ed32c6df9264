/*
 * Slides this UI element by x units along its local x axis each frame. Once anchoredPosition.x
 * reaches max, it jumps to (-2·max, 0), so the element keeps looping.
 */
using UnityEngine;

public class move : MonoBehaviour
{
    public float x;
    RectTransform r;
    public float max = 1000;

    void Start()
    {
        r = GetComponent<RectTransform>();
    }
    void Update()
    {
        transform.Translate(x, 0, 0);
        if (r.anchoredPosition.x >= max)
        {
            r.anchoredPosition = new Vector3(-max * 2, 0, 0);
        }
    }

}
