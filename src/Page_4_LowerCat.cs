/*
 * Plays the lower cat scene step by step through argument-free public methods. It toggles the
 * Animator bool "Page4LowerCat", swaps cat, wheel, smoke and spotlight sprites, and tweens the red
 * train with DOTween. It also switches the tagged blue, yellow and red key stickers between normal
 * and highlighted sprites taken from the shared ui.HighlightKey array.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class Page_4_LowerCat : BaseMono {
Animator anim;
AudioSource audioSource;
public Sprite[] CatPose;
public Sprite[] TrainWheelpose;
public Sprite[] CarWheelpose;
public Sprite[] Smoke;
public Sprite Spotlightgreen;
public GameObject SmokeRed, SmokeBlue, wheel, CarWheel, LowerCat, RedTrain,Spotlight;
int Counter=0;
	void Start () {

		anim=GetComponent<Animator>();
		audioSource=GetComponent<AudioSource>();

	}
	
	public void PlayAnim()
	{
		anim.SetBool("Page4LowerCat",true);
	}

	/// <summary>
	/// Only the bool is cleared. Sprites, stickers and the train keep whatever state the last step
	/// left.
	/// </summary>
	public void StopAnim()
	{
		anim.SetBool("Page4LowerCat",false);
	}

	/// <summary>
	/// Returns without error when there is no AudioSource, so a broadcast call stays harmless.
	/// </summary>
	public void PlayAudio()
		{
			if(audioSource==null)
			return;
			audioSource.Play();
		}
	public void SpotLight()
	{
	 Spotlight.transform.GetComponent<Image>().sprite=Spotlightgreen;
	}
		public void StopAudio()
		{
			if(audioSource==null)
			return;
			audioSource.Stop();
		}

		public void MoveCat()
		{
			LowerCat.transform.GetComponent<Image>().sprite=CatPose[1];
		}

		public void NoramlCat()
		{
			LowerCat.transform.GetComponent<Image>().sprite=CatPose[0];
		}

		  /// <summary>
		  /// Each wheel step sets both wheels to the same sprite index and moves RedTrain's
		  /// anchored position over one second, without snapping to whole pixels. Steps 1 to 5 use
		  /// indices 1, 2, 3, 0 and 1 and x targets of -6, -4, -2, 0 and 2, so calling them in
		  /// order rolls the train right through a full wheel cycle plus one frame.
		  /// </summary>
		  public void WheelChange1()
        {

            wheel.transform.GetComponent<Image>().sprite = TrainWheelpose[1];
            CarWheel.transform.GetComponent<Image>().sprite = CarWheelpose[1];
            RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-6f, -20.6f), 1f, false);

        }

        public void WheelChange2()
        {

            wheel.transform.GetComponent<Image>().sprite = TrainWheelpose[2];
            CarWheel.transform.GetComponent<Image>().sprite = CarWheelpose[2];
             RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-4f, -21.8f), 1f, false);

        }

        public void WheelChange3()
        {

            wheel.transform.GetComponent<Image>().sprite = TrainWheelpose[3];
            CarWheel.transform.GetComponent<Image>().sprite = CarWheelpose[3];
            RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-2f, -21.8f), 1f, false);

        }

        public void WheelChange4()
        {

            // Index 0 closes the four-frame wheel cycle, so step 4 shows the first pose again.
            wheel.transform.GetComponent<Image>().sprite = TrainWheelpose[0];
            CarWheel.transform.GetComponent<Image>().sprite = CarWheelpose[0];
            RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0f, -22.6f), 1f, false);

        }
         public void WheelChange5()
        {

            wheel.transform.GetComponent<Image>().sprite = TrainWheelpose[1];
            CarWheel.transform.GetComponent<Image>().sprite = CarWheelpose[1];
            RedTrain.transform.GetComponent<RectTransform>().DOAnchorPos(new Vector2(2f, -23f), 1f, false);

        }

        /// <summary>
        /// Red smoke uses Smoke[0] and Smoke[1], and blue smoke uses Smoke[2] and Smoke[3]. Each of
        /// the two smoke steps changes both puffs together.
        /// </summary>
        public void TrainSmoke1()
    {

        SmokeRed.transform.GetComponent<Image>().sprite = Smoke[0];
        SmokeBlue.transform.GetComponent<Image>().sprite = Smoke[2];

    }

    public void TrainSmoke2()
    {

        SmokeRed.transform.GetComponent<Image>().sprite = Smoke[1];
        SmokeBlue.transform.GetComponent<Image>().sprite = Smoke[3];

    }

    /// <summary>
    /// Stickers are looked up by tag on every call. If several objects share a tag,
    /// FindGameObjectWithTag returns only one of them. ui.HighlightKey holds a pair for each
    /// colour: blue at 0 (normal) and 1 (glow), red at 2 and 3, yellow at 4 and 5.
    /// </summary>
    public void HighlightBlue()
	{
		GameObject.FindGameObjectWithTag("Blue_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[1];
	}

	   public void HighlightYellow()
	{
		GameObject.FindGameObjectWithTag("Yellow_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[5];
	}

	   public void HighlightRed()
	{
		GameObject.FindGameObjectWithTag("Red_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[3];
	}

	   /// <summary>
	   /// The Noraml methods write back the even, normal entry of each colour's pair.
	   /// </summary>
	   public void NoramlBlue()
	{
		GameObject.FindGameObjectWithTag("Blue_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[0];
	}

	public void NoramlYellow()
	{
		GameObject.FindGameObjectWithTag("Yellow_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[4];
	}
	  public void NoramlRed()
	{
		GameObject.FindGameObjectWithTag("Red_Sticker").transform.GetComponent<SpriteRenderer>().sprite=ui.HighlightKey[2];
	}

}
