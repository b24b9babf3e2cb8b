/*
 * Plays short UI and item sounds. Each public method, meant to be wired to a button or event,
 * fires one fixed clip with PlayOneShot, so quick repeated clicks overlap instead of restarting.
 * Hover and plain click share the source field, while the back click and each item have their own
 * AudioSource.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnSound : MonoBehaviour
{
    public AudioSource source;
    public AudioSource sourcebk;
    public AudioClip hover;
    public AudioClip click;
    public AudioClip clickbk;
    public AudioSource sourcePhone;
    public AudioSource sourceGlass;
    public AudioSource sourceBarg;
    public AudioSource sourceGlassBarged;
    public AudioSource sourceStick;
    public AudioSource sourcePrche;
    public AudioSource sourceStickparched;
    public AudioSource sourceStickParchedGasolined;
    public AudioSource sourceLighter;
    public AudioSource sourceBuckKey;
    public AudioClip clickPhone;
    public AudioClip clickGlass;
    public AudioClip clickBarg;
    public AudioClip clickGlassBarged;
    public AudioClip clickStick;
    public AudioClip clickPrche;
    public AudioClip clickStickparched;
    public AudioClip clickStickParchedGasolined;
    public AudioClip clickLighter;
    public AudioClip clickBuckKey;


    public void onhover()
    {
        // PlayOneShot leaves the source's assigned clip untouched, so one source can serve both
        // hover and click.
        source.PlayOneShot(hover);
    }

    public void onclickbk()
    {
        // Uses sourcebk instead of source, so stopping or muting source does not cut off the back
        // sound.
        sourcebk.PlayOneShot(clickbk);
    }
    public void onclick()
    {
        source.PlayOneShot(click);
    }
    /// <summary>
    /// Each item method below pairs the source and clip that share its name suffix, so adding an
    /// item means adding both fields and one method.
    /// </summary>
    public void onPhone()
    {
        sourcePhone.PlayOneShot(clickPhone);
    }
    public void onLighter()
    {
        sourceLighter.PlayOneShot(clickLighter);
    }
    public void onGlass()
    {
        sourceGlass.PlayOneShot(clickGlass);
    }

    public void onBarg()
    {
        sourceBarg.PlayOneShot(clickBarg);
    }

    public void onGlassBarged()
    {
        sourceGlassBarged.PlayOneShot(clickGlassBarged);
    }

    public void onStick()
    {
        sourceStick.PlayOneShot(clickStick);
    }

    public void onPrche()
    {
        sourcePrche.PlayOneShot(clickPrche);
    }

    public void onStickparched()
    {
        sourceStickparched.PlayOneShot(clickStickparched);
    }

    public void onStickParchedGasolined()
    {
        sourceStickParchedGasolined.PlayOneShot(clickStickParchedGasolined);
    }
    public void onBuckKey()
    {
        sourceBuckKey.PlayOneShot(clickBuckKey);
    }
}
