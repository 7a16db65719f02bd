/*
 * Toggles a submenu on and off each time its button is clicked, with the listener registered once
 * in Start.
 */
using UnityEngine;

using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ChatMenuController : MonoBehaviour
{
    public GameObject SubMenu;
    public Button SubMenuBtn;
  
    void Start()
    {
        SubMenuBtn.onClick.AddListener(OnSubMenuButtonPressed);
    }

    void Update()
    {
        
    }
    
    public void OnSubMenuButtonPressed()
    {
        if (SubMenu != null)
        {
            // activeInHierarchy is false while any parent is inactive, so in that case this call
            // activates the submenu.
            SubMenu.SetActive(!SubMenu.activeInHierarchy);
        }
    }

}
