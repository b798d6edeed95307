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
        }
        else
        {
            // Nothing here turns the object back on, so once deactivated it stays hidden until
            // other code re-enables it.
            gameObject.SetActive(false);
        }
    }
}
