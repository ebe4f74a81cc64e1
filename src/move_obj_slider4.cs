/*
 * Scrubs five animated objects with a UI slider and shows ga5 only when the slider sits at 24.
 * Start poses each animator at the end of its clip. Update then replays each clip every frame at a
 * time taken from the slider, so the poses follow the slider instead of playing on their own.
 */
using UnityEngine;
using UnityEngine.UI;

public class move_obj_slider4 : MonoBehaviour {

    public GameObject ga1;
    public GameObject ga2;
    public GameObject ga3;
    public GameObject ga4;
    public GameObject ga5;
    public GameObject ga6;

    private Animator anim1, anim2, anim3, anim4, anim6;

    public Slider slider;
    
    // Use this for initialization
    void Start () {
        anim1 = ga1.GetComponent<Animator>();
        anim1.Play("Take 0012", 0, 1);

        anim2 = ga2.GetComponent<Animator>();
        anim2.Play("Take 0010", 0, 1);

        anim3 = ga3.GetComponent<Animator>();
        anim3.Play("Take 0010", 0, 1);

        anim4 = ga4.GetComponent<Animator>();
        anim4.Play("Take 0010", 0, 1);

        anim6 = ga6.GetComponent<Animator>();
        anim6.Play("Take 0010", 0, 1);

    }
	
	// Update is called once per frame
	void Update () { 
        anim1.enabled = true;
        // The factor reduces to slider.value / 24, so a value of 12 plays from the clip's midpoint
        // and 24 from its end.
        anim1.Play("Take 0012", 0, 24.0f/24.0f/24.0f*slider.value);

        anim2.enabled = true;
        anim2.Play("Take 0010", 0, 24.0f / 24.0f / 24.0f * slider.value);

        anim3.enabled = true;
        anim3.Play("Take 0010", 0, 24.0f / 24.0f / 24.0f * slider.value);

        anim4.enabled = true;
        anim4.Play("Take 0010", 0, 24.0f / 24.0f / 24.0f * slider.value);

        // This is an exact float comparison, so ga5 shows only at precisely 24.
        if (slider.value == 24)
        {
            ga5.SetActive(true);
        }
        if (slider.value != 24)
        {
            ga5.SetActive(false);
        }

        anim6.enabled = true;
        anim6.Play("Take 0010", 0, 24.0f / 24.0f / 24.0f * slider.value);

    }
}
