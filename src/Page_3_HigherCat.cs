/*
 * Drives the higher cat's scene through the Animator bool "Page3HigherCat" and public methods that
 * swap UI sprites, tween RedTrain and light up score notes. HighlightNotes and Normalnotes share
 * Counter: HighlightNotes advances it and lights "Note_" plus its value, and Normalnotes restores
 * that same note, so it must run after the HighlightNotes it matches. StopAnim clears the bool,
 * resets Counter and, 0.1 s later, restores every note under "Notes_3_Page".
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class Page_3_HigherCat : BaseMono
{
    private Animator anim;

    private AudioSource audioSource;

    public Sprite[] CatPose;

    public Sprite[] Wheelpose;

    public Sprite[] Smoke;

    public Sprite Spotlightgreen;

    public GameObject SmokeRed;

    public GameObject SmokeBlue;

    public GameObject wheel;

    public GameObject HigherCat;

    public GameObject RedTrain;

    public GameObject Spotlight;

    private int Counter = 0;

    void Start()
    {
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    public void PlayAnim()
    {

        anim.SetBool("Page3HigherCat", true);

    }

    public void StopAnim()
    {
        anim.SetBool("Page3HigherCat", false);
        Counter = 0;

            // Invoke finds the method by its name, so renaming NormalAllNotes would make this
            // reset stop happening without any error.
            Invoke("NormalAllNotes", 0.1f);
    }

    public void NormalAllNotes()
    {
        Debug.Log("1");
        // GameObject.Find returns only active objects, so Notes_3_Page must be active when the
        // delay ends.
        foreach (Transform child in GameObject.Find("Notes_3_Page").transform)
        {
            if (child.childCount > 0)
            {
                child.GetChild(0).GetComponent<Image>().sprite = ui.HighlightNote[0];
            }
        }
    }
    public void PlayAudio()
    {
        if (audioSource == null)
        {
            return;
        }
        audioSource.Play();
    }

    public void SpotLight()
    {
        Spotlight.transform.GetComponent<Image>().sprite = Spotlightgreen;
    }

    public void StopAudio()
    {
        if (audioSource == null)
        {
            return;
        }
        audioSource.Stop();
    }


    public void MoveCat()

    {

        HigherCat.transform.GetComponent<Image>().sprite = CatPose[1];

    }



    public void NoramlCat()

    {

        HigherCat.transform.GetComponent<Image>().sprite = CatPose[0];

    }

    public void WheelChange1()

    {
        wheel.transform.GetComponent<Image>().sprite = Wheelpose[1];
        // DOTween moves RedTrain's anchored position to a fixed point over one second.
        // WheelChange1 to WheelChange4 step x from -55 to -40 in steps of five, and WheelChange4
        // returns the wheel to Wheelpose[0].
        RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-55f, -9.1f), 1f);
    }

    public void WheelChange2()

    {
        wheel.transform.GetComponent<Image>().sprite = Wheelpose[2];
        RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-50f, -9.6f), 1f);
    }

    public void WheelChange3()

    {
        wheel.transform.GetComponent<Image>().sprite = Wheelpose[3];
        RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-45f, -10.6f), 1f);
    }

    public void WheelChange4()

    {

        wheel.transform.GetComponent<Image>().sprite = Wheelpose[0];
        RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-40f, -11.5f), 1f);
    }

    public void RedTrainSmoke1()

    {

        // Smoke serves both trains: indices 0 and 1 go to SmokeRed and 2 and 3 to SmokeBlue, so
        // the array needs at least four sprites.
        SmokeRed.transform.GetComponent<Image>().sprite = Smoke[0];

    }

    public void RedTrainSmoke2()

    {

        SmokeRed.transform.GetComponent<Image>().sprite = Smoke[1];

    }

    public void BlueTrainSmoke1()

    {

        SmokeBlue.transform.GetComponent<Image>().sprite = Smoke[2];

    }

    public void BlueTrainSmoke2()

    {

        SmokeBlue.transform.GetComponent<Image>().sprite = Smoke[3];

    }

    public void HighlightNotes()

    {  Counter++;
        // Example: starting from Counter 0, two calls light Note_1 and then Note_2, and a
        // Normalnotes call after the second restores Note_2.
        GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = ui.HighlightNote[1];

    }

    public void Normalnotes()

    {
        GameObject.Find("Note_" + Counter.ToString()).transform.GetComponent<Image>().sprite = ui.HighlightNote[0];

    }

    public void CounterFlush()

    {
        Counter = 0;

    }
}
