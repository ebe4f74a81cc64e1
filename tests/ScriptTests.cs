using UnityEngine;
using System.Linq;
using Xunit;

// One class: the stand-in's input and main camera are static.
public class ScriptTests
{
    /// <summary>
    /// xUnit builds a fresh instance for each test, so every test starts from a new default camera.
    /// </summary>
    public ScriptTests() => Camera.main = new Camera();

    [Fact]
    public void RightDragMovesAgainstTheMouse()
    {
        var drag = new MouseDrag();
        Input.axes["Mouse X"] = 1;
        Input.axes["Mouse Y"] = -2;
        Time.deltaTime = 0.5f;
        drag.SendMessage("Update");
        Assert.Equal(0, drag.transform.position.x);
        Input.mouseButtons[1] = true;
        drag.SendMessage("Update");
        // Mouse X of 1 and Mouse Y of -2 at a delta time of 0.5 are expected to give -5 and 10, so
        // the position moves against each axis.
        Assert.Equal(-5, drag.transform.position.x);
        Assert.Equal(10, drag.transform.position.y);
    }

    [Fact]
    public void ScrollZoomsBothViewsWithinBounds()
    {
        var cameraZoom = new zoom();
        Input.axes["Mouse ScrollWheel"] = -1;
        cameraZoom.SendMessage("Update");
        Assert.Equal(62, Camera.main.fieldOfView);
        Assert.Equal(5.5f, Camera.main.orthographicSize);
        // The first step gives +2 and +0.5, so 51 unclamped steps would pass 126 and 20.5; these
        // asserts check an upper bound.
        for (int i = 0; i < 50; i++) cameraZoom.SendMessage("Update");
        Assert.Equal(126, Camera.main.fieldOfView);
        Assert.Equal(20.5f, Camera.main.orthographicSize);
        Input.axes["Mouse ScrollWheel"] = 1;
        for (int i = 0; i < 70; i++) cameraZoom.SendMessage("Update");
        Assert.Equal(2, Camera.main.fieldOfView);
        Assert.Equal(0.5f, Camera.main.orthographicSize);
    }

    [Fact]
    public void ReleasingBTogglesOrthographic()
    {
        var cameraZoom = new zoom();
        Input.keyUp = KeyCode.B;
        cameraZoom.SendMessage("Update");
        Assert.True(Camera.main.orthographic);
        // A second release while the key is still reported up flips the view back to perspective.
        cameraZoom.SendMessage("Update");
        Input.keyUp = null;
        cameraZoom.SendMessage("Update");
        Assert.False(Camera.main.orthographic);
    }

    [Fact]
    public void SliderSetsTheFiveAnimatorsTime()
    {
        var script = Scene.SliderScript();
        script.SendMessage("Start");
        var anims = Scene.Animators(script);
        // Start alone is expected to set every animator's time to 1.
        Assert.All(anims, a => Assert.Equal(1, a.normalizedTime));
        script.slider.value = 12;
        script.SendMessage("Update");
        Assert.All(anims, a => Assert.True(a.enabled && a.normalizedTime == 0.5f));
        // The state name pads the slider value to four digits.
        Assert.Equal("Take 0012", anims.First().stateName);
    }

    [Fact]
    public void Ga5IsActiveOnlyAt24()
    {
        var script = Scene.SliderScript();
        script.SendMessage("Start");
        // Just below 24 must still hide ga5.
        script.slider.value = 23.9f;
        script.SendMessage("Update");
        Assert.False(script.ga5.activeSelf);
        script.slider.value = 24;
        script.SendMessage("Update");
        Assert.True(script.ga5.activeSelf);
    }
}
