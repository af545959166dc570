/*
 * Turns a tap on the object named heart into a zoom-and-pan view. Update first quits on Android
 * while Menu or Escape is held. It then raycasts from the pointer for each touch index whose mouse
 * button went down; hitting heart sets isZoomed and keeps that object's tk2dSprite and the pointer
 * position. While zoomed, the sprite fades and the background pans against the average touch
 * position. Releasing button 0 clears this, and zoomIn scales both objects every frame.
 */
using System;
using UnityEngine;

[System.Serializable]
public class camera : MonoBehaviour
{
    public tk2dSprite sprite = null;
    public GameObject backBround;
    public GameObject heart;
    public float zoom = 0.3f;
    public float normal = 1.2f;
    public float smooth = 5;
    /// <summary>
    /// Set only when the raycast hits heart and cleared when mouse button 0 is released; it drives
    /// the fade, the pan and the scale.
    /// </summary>
    private bool isZoomed = false;
    private RaycastHit hit = new RaycastHit();
    public Vector3 hitPosition = new Vector3();
    /// <summary>
    /// Pointer position at the heart hit; the pan is measured from it.
    /// </summary>
    public Vector3 offset = new Vector3(0f, 0f, 0f);
    public float disX = 0f;
    public float disY = 0f;
    public int moveX = 0;
    public int moveY = 0;

    public void Start()
    {
        Debug.Log("Start");
        Log.i("Start: ");
    }
    public void Update()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKey(KeyCode.Menu) || Input.GetKey(KeyCode.Escape))
            {
                Application.Quit();
                return;
            }
        }
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        int i;
        for (i = 0; i < Input.touchCount; i++)
        {
            Log.i("hit::" + Input.touchCount);
            if (Input.GetMouseButtonDown(i))
            {
                Log.i("GetMouseButtonDown");
                // The ray reaches at most 100 units and is built once from Input.mousePosition,
                // not from the touch at index i.
                if (Physics.Raycast(ray, out hit, 100f))
                {
                    Debug.Log("hit");
                    Log.i("hit: " + hit.transform.name);
                    if (hit.transform.name.Equals("heart"))
                    {
                        Debug.Log("heart");

                        Log.i("heart");
                        isZoomed = true;
                        sprite = hit.transform.GetComponent<tk2dSprite>();
                        offset = Input.mousePosition;
                    }
                }
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            //back

            isZoomed = false;

            if (sprite != null)
            {
                Color color = sprite.color;
                color.a = 1.0f;
                sprite.color = color;
            }
            iTween.MoveTo(backBround, new Vector3(0, 1, 1), 1f);
        }
        if (isZoomed)
        {
            Color color = sprite.color;
            color.a = 0.7f;
            sprite.color = color;

            float touchX = 0;
            float touchY = 0;
            for (i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                touchX += touch.position.x;
                touchY += touch.position.y;

            }
            // Example: offset.x 500 and an average touch x of 300 give (500 - 300) * 0.1 = 20,
            // which is clamped to 15; y is limited to -8..11 instead.
            float movex = Mathf.Clamp((offset.x - touchX / Input.touchCount) * 0.1f, -15, 15);
            float movey = Mathf.Clamp((offset.y - touchY / Input.touchCount) * 0.1f, -8, 11);
            iTween.MoveTo(backBround, new Vector3(movex, movey, 1), 5f);
        }
        zoomIn(isZoomed);
    }
    public void zoomIn(bool zoomed)
    {
        if (zoomed)
        {
            iTween.ScaleTo(this.backBround, new Vector3(2, 2, 1), 1f);
            iTween.ScaleTo(this.heart, new Vector3(1.75f, 1.75f, 1), 1f);
        }
        else
        {
            iTween.ScaleTo(this.backBround, new Vector3(1, 1, 1), 1f);
            iTween.ScaleTo(this.heart, new Vector3(1, 1, 1), 1f);
        }
    }
}
