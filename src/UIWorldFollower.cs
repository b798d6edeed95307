using UnityEngine;

public class UIWorldFollower : MonoBehaviour
{
    public Transform target;
    public Vector3 offset;
    public Camera cam;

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
            SetVisible(true);
        }
        else
        {
            // Hide the rendered UI without deactivating the object, so LateUpdate keeps running
            // and shows it again once the target is back in front of the camera.
            SetVisible(false);
        }
    }

    private void SetVisible(bool visible)
    {
        foreach (CanvasRenderer r in GetComponentsInChildren<CanvasRenderer>())
            r.cull = !visible;
    }
}
