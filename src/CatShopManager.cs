using UnityEngine;

/// <summary>
/// The cat shop. Its Panel is a child, active while the shop is open (PauseMenu checks it).
/// </summary>
public class CatShopManager : MonoBehaviour
{
    public void CloseShop()
    {
        GetComponentInChildren<Panel>(true).Close();
        Debug.Log("[CatShopManager] Shop closed");
    }
}
