/*
 * On Open, an IClosable panel activates itself, registers as UIManager's current panel and
 * switches InputReader to UI input. On Close, it deactivates, clears that registration and
 * switches back to gameplay input.
 */
using UnityEngine;


public class Panel : MonoBehaviour, IClosable
{
    [SerializeField] InputReader inputReader;
    public void Open()
    {
        gameObject.SetActive(true);
        Debug.Log("Панель открыта из Panel");

        if (UIManager.Instance != null)
            UIManager.Instance.RegisterPanel(this);


        if (inputReader != null)
        {
            inputReader.EnableUI();
        }
    }

    public void Close()
    {
        gameObject.SetActive(false);
        if (UIManager.Instance != null)
            UIManager.Instance.ClearCurrent();


        if (inputReader != null)
        {
            inputReader.EnableGameplay();
        }
    }
}
