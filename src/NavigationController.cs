/*
 * Switches between the Home, History and Chat panels using three child buttons wired up in Start.
 * Each handler activates its own panel and deactivates the other two, so only the chosen one stays
 * visible. Panels left unassigned are skipped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class NavigationController : MonoBehaviour
{ 
    public GameObject Home;
    public GameObject History;
    public GameObject Chat;
    Button _homeBtn;
    Button _historyBtn;
    Button _chatBtn;
    // Start is called before the first frame update
    void Start()
    {
        // store references to buttons
        Button[] btns = GetComponentsInChildren<Button>();
        // Buttons are matched by hierarchy order, so the first three child buttons must be home,
        // history and chat in that order. Fewer than three throws an exception here.
        _homeBtn = btns[0]; _historyBtn = btns[1]; _chatBtn = btns[2];
        
        // register event listeners
        _homeBtn.onClick.AddListener(HomePressed);
        _historyBtn.onClick.AddListener(HistoryPressed);
        _chatBtn.onClick.AddListener(ChatPressed);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void HomePressed()
    {
        if (Home != null) { Home?.SetActive(true); }
        if (History != null) { History?.SetActive(false); }
        if (Chat != null) { Chat?.SetActive(false); }
    }
    
    void HistoryPressed()
    {
        if (Home != null) { Home?.SetActive(false); }
        if (History != null) { History?.SetActive(true); }
        if (Chat != null) { Chat?.SetActive(false); }
    }

    void ChatPressed()
    {
        if (Home != null) { Home?.SetActive(false); }
        if (History != null) { History?.SetActive(false); }
        if (Chat != null) { Chat?.SetActive(true); }
    }
}
