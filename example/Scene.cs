// Plays the Unity host's part: builds the scene, starts the scripts and presses buttons.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    public static void Main()
    {
        GameObject canvas = new GameObject("Canvas");
        NavigationController navigation = new GameObject("NavBar", canvas).AddComponent<NavigationController>();
        // The names double as input commands: a typed line presses the button whose object has
        // that exact name.
        Array.ForEach(new[] { "HomeBtn", "HistoryBtn", "ChatBtn" }, name => new GameObject(name, navigation.gameObject).AddComponent<Button>());
        navigation.Home = new GameObject("Home", canvas);
        navigation.History = new GameObject("History", canvas);
        navigation.Chat = new GameObject("Chat", canvas);
        ChatMenuController chatMenu = navigation.Chat.AddComponent<ChatMenuController>();
        chatMenu.SubMenuBtn = new GameObject("SubMenuBtn", navigation.Chat).AddComponent<Button>();
        chatMenu.SubMenu = new GameObject("SubMenu", navigation.Chat);

        // Start is sent by hand, before the screens are hidden, since nothing runs it otherwise.
        navigation.gameObject.SendMessage("Start");
        navigation.Chat.SendMessage("Start");
        GameObject[] screens = { navigation.Home, navigation.History, navigation.Chat, chatMenu.SubMenu };
        // The range skips Home, so only Home starts visible.
        Array.ForEach(screens[1..], screen => screen.SetActive(false));

        for (string line; (line = Console.ReadLine()) != null;)
        {
            // Buttons under hidden objects are not found; an unknown name finds none, presses
            // nothing, yet still prints a line.
            canvas.GetComponentsInChildren<Button>().FirstOrDefault(button => button.gameObject.name == line)?.onClick.Invoke();
            // A screen counts only if all its parents are active too, so SubMenu shows only with
            // Chat.
            Console.WriteLine(string.Join(" ", screens.Where(screen => screen.activeInHierarchy).Select(screen => screen.name)));
        }
    }
}
