// Stands in for iTween: MoveTo and ScaleTo tween a position or scale in a straight line.
using UnityEngine;

public class iTween : MonoBehaviour
{
    Transform target;
    bool scale;
    Vector3 from, to;
    float time, elapsed;

    public static void MoveTo(GameObject target, Vector3 position, float time) => Tween(target.transform, false, position, time);

    public static void ScaleTo(GameObject target, Vector3 scale, float time) => Tween(target.transform, true, scale, time);

    static void Tween(Transform target, bool scale, Vector3 to, float time)
    {
        var running = target.components.Find(c => c is iTween tween && tween.scale == scale) as iTween;
        if (running?.to != to || running.time != time)
        {
            target.components.Remove(running);
            target.components.Add(new iTween { target = target, scale = scale, from = scale ? target.localScale : target.position, to = to, time = time });
        }
    }

    /// <summary>
    /// Stepped by the caller each frame here, unlike iTween, which runs on Unity's own update loop.
    /// </summary>
    public void Update()
    {
        elapsed += Time.deltaTime;
        (scale ? ref target.localScale : ref target.position) = Vector3.Lerp(from, to, Mathf.Clamp(elapsed / time, 0, 1));
        if (elapsed >= time)
        {
            target.components.Remove(this);
        }
    }
}
