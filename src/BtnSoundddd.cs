/*
 * Parameterless public methods, each playing one clip through an AudioSource with PlayOneShot, so
 * repeated calls overlap instead of cutting each other off. Hover and the normal click share
 * source; the back click and each item sound use their own separate source.
 */
using UnityEngine;

public class BtnSoundddd : MonoBehaviour
{
    public AudioSource source;
	public AudioSource sourcebk;
    public AudioClip hover;
    public AudioClip click;
	public AudioClip clickbk;

	public AudioSource sourceKebrit;
	public AudioSource sourceSatlEmpty;
	public AudioSource sourceSatlFull;
	public AudioSource sourceRope;
	public AudioSource sourceCandal;
	public AudioSource sourcePandol;
	public AudioSource sourceThread;
	public AudioSource sourcePhone;

	public  AudioClip clickKebrit;
	public  AudioClip clickSatlEmpty;
	public  AudioClip clickSatlFull;
	public  AudioClip clickRope;
	public  AudioClip clickCandal;
	public  AudioClip clickPandol;
	public  AudioClip clickThread;
	public  AudioClip clickPhone;

    public void onhover()
    {
        source.PlayOneShot(hover);

    }
    public void onclickbk()
    {
		sourcebk.PlayOneShot(clickbk);

    }
    public void onclick()
    {
		source.PlayOneShot(click);

    }

	public void onKebrit()
	{
		sourceKebrit.PlayOneShot(clickKebrit);
	}

	public void onSatlEmpty()
	{
		sourceSatlEmpty.PlayOneShot(clickSatlEmpty);
	}

	public void onSatlFull()
	{
		sourceSatlFull.PlayOneShot(clickSatlFull);
	}

	public void onRope()
	{
		sourceRope.PlayOneShot(clickRope);
	}

	public void onCandal()
	{
		sourceCandal.PlayOneShot(clickCandal);
	}

	public void onPandol()
	{
		sourcePandol.PlayOneShot(clickPandol);
	}

	public void onThread()
	{
		sourceThread.PlayOneShot(clickThread);
	}

	public void onPhone()
	{
		sourcePhone.PlayOneShot(clickPhone);
	}
}
