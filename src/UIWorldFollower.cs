using UnityEngine;

public class UIWorldFollower : MonoBehaviour
{
    public Transform target;
    public Vector3 offset;
    public Camera cam;

    private bool hidden;

    private void LateUpdate()
    {
        if (target == null)
            return;

        Vector3 worldPos = target.position + offset;

        // A negative z means the point is behind the camera, where screen coordinates are invalid.
        Vector3 screenPos = cam.WorldToScreenPoint(worldPos);

        // Проверяем, что цель перед камерой
        if (screenPos.z > 0)
        {
            transform.position = screenPos;
            if (hidden)
                SetVisible(true);
        }
        else
        {
            // Hide the rendered UI without deactivating the object, so LateUpdate keeps running
            // and shows it again once the target is back in front of the camera.
            if (!hidden)
                SetVisible(false);
        }
    }

    private void SetVisible(bool visible)
    {
        hidden = !visible;
        foreach (CanvasRenderer r in GetComponentsInChildren<CanvasRenderer>())
            r.cull = !visible;
    }
}
