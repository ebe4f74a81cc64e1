// Plays the Unity engine's part: builds the scene, calls Start once, then one frame a line of input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

var drag = new MouseDrag();
var slider = Scene.SliderScript();
MonoBehaviour[] scripts = { drag, new zoom(), slider };
foreach (var script in scripts) script.SendMessage("Start");
Time.deltaTime = 0.1f;
string line;
while ((line = Console.ReadLine()) != null)
{
    float[] f = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).ToArray();
    Input.mouseButtons[1] = f[0] != 0;
    Input.axes["Mouse X"] = f[1];
    Input.axes["Mouse Y"] = f[2];
    Input.axes["Mouse ScrollWheel"] = f[3];
    Input.keyUp = f[4] != 0 ? KeyCode.B : null;
    slider.slider.value = f[5];
    foreach (var script in scripts) script.SendMessage("Update");
    var times = Scene.Animators(slider).Select(a => a.normalizedTime);
    Camera cam = Camera.main;
    Console.WriteLine($"{drag.transform.position.x} {drag.transform.position.y} {cam.fieldOfView} {cam.orthographicSize} {cam.orthographic} {string.Join(" ", times)} {slider.ga5.activeSelf}");
}

public static class Scene
{
    // The slider script wired to a Slider and to ga1 to ga6, each carrying an Animator.
    public static move_obj_slider4 SliderScript()
    {
        var ga = new GameObject[6];
        for (int i = 0; i < 6; i++) { ga[i] = new GameObject(); ga[i].AddComponent<Animator>(); }
        return new move_obj_slider4 { ga1 = ga[0], ga2 = ga[1], ga3 = ga[2], ga4 = ga[3], ga5 = ga[4], ga6 = ga[5], slider = new Slider() };
    }

    // The five animators the slider drives: ga5 only shows and hides.
    public static Animator[] Animators(move_obj_slider4 script) =>
        new[] { script.ga1, script.ga2, script.ga3, script.ga4, script.ga6 }.Select(g => g.GetComponent<Animator>()).ToArray();
}
