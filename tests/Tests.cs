/*
 * Runs the whole scene on scripted button presses through redirected console streams and checks
 * the visible screens printed after each press.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
    static string Run(string input)
    {
        Console.SetIn(new StringReader(input));
        StringWriter output = new();
        Console.SetOut(output);
        Scene.Main();
        return output.ToString();
    }

    [Fact]
    public void NavigationBarShowsThePressedScreenOnly() => Assert.Equal("History\nChat\nHome\n", Run("HistoryBtn\nChatBtn\nHomeBtn\n"));

    /// <summary>
    /// SubMenuBtn can be found only once Chat is visible.
    /// </summary>
    [Fact]
    public void SubMenuButtonOpensAndClosesTheSubMenu() => Assert.Equal("Chat\nChat SubMenu\nChat\n", Run("ChatBtn\nSubMenuBtn\nSubMenuBtn\n"));
}
