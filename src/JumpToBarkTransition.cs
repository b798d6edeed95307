using UnityEngine;

public class JumpToBarkTransition : MonoBehaviour
{
    /// <summary>
    /// Start hides the barking object, and StartBarking shows it and then destroys this object.
    /// </summary>
    [SerializeField] private GameObject barking;

    private void Start()
    {
        barking.SetActive(false);
    }

    public void StartBarking()
    {
        barking.SetActive(true);
        Destroy(gameObject);
    }
}
