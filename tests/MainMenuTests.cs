/*
 * Xunit tests for the main menu scripts. Each test attaches one script, wires the objects it
 * toggles, calls Begin and sends the mouse messages a user's pointer would. It then checks which
 * objects show, the button colour, the loaded level and the address handed to Application.OpenURL.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : SceneTest
{
    [Fact]
    public void CreditsHidesTheMenuAndBackBringsItBack()
    {
        var credits = Script<Credits>();
        var menu = Wire(credits, "Back Info");
        credits.CreditsMenu = credits.gameObject;
        var back = menu["Back"] as GameObject;
        var backScript = back.AddComponent<Back>();
        // Back gets the same Play, Tension and Info objects that Credits hides and shows, so
        // clicking Back must undo what Credits did and also hide OptionsMenu.
        backScript.Play = credits.Play;
        backScript.Credits = credits.gameObject;
        backScript.Tension = credits.Tension;
        backScript.Info = credits.Info;
        backScript.OptionsMenu = Obj("OptionsMenu");
        Begin();

        credits.gameObject.SendMessage("OnMouseDown");
        Assert.False(credits.Play.activeSelf || credits.gameObject.activeSelf || credits.Tension.activeSelf);
        Assert.True(back.activeSelf && credits.Info.activeSelf);

        back.SendMessage("OnMouseDown");
        Assert.True(credits.Play.activeSelf && credits.gameObject.activeSelf && credits.Tension.activeSelf);
        Assert.False(backScript.OptionsMenu.activeSelf || credits.Info.activeSelf);
    }

    [Fact]
    public void ButtonTurnsRedUnderThePointer()
    {
        var button = Script<Colo>();
        // Colo's colour is read back through the Renderer component on the same object.
        button.gameObject.AddComponent<Renderer>();
        Begin();

        button.gameObject.SendMessage("OnMouseEnter");
        Assert.Equal(Color.red, button.renderer.material.color);
        button.gameObject.SendMessage("OnMouseExit");
        Assert.Equal(Color.white, button.renderer.material.color);
    }

    [Fact]
    public void PlayClearsTheMenuAndLoadsLevelTwoSixSecondsLater()
    {
        var button = Script<GetPlay>();
        // Loader starts inactive, so its Play script does not start until GetPlay activates it on
        // click; the menu must be gone by 0.1 s, and level 2 must load between 6 and 6.1 s.
        var loader = Obj("Loader", false);
        var play = loader.AddComponent<Play>();
        var menu = Wire(play);
        button.Player = loader;
        Begin();

        button.gameObject.SendMessage("OnMouseDown");
        Assert.True(loader.activeSelf);
        At(0.1f);
        Assert.True(Gone(menu, "LogoObject Credits Title Tension"));
        At(6);
        Assert.Equal(0, Application.loadedLevel);
        At(6.1f);
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void TensionShowsItsInfoUnderThePointerAndLoadsLevelFour()
    {
        var tension = Script<Tension>();
        Wire(tension, "Info");
        Begin();

        tension.gameObject.SendMessage("OnMouseEnter");
        Assert.True(tension.Info.activeSelf);
        tension.gameObject.SendMessage("OnMouseExit");
        Assert.False(tension.Info.activeSelf);
        tension.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(4, Application.loadedLevel);
    }

    [Fact]
    public void LikeOpensTheStudioPage()
    {
        var like = Script<LikeFacebook>();
        Begin();

        like.gameObject.SendMessage("OnMouseDown");
        Assert.Equal("https://www.facebook.com/examplestudio", Application.openedURL);
    }
}
