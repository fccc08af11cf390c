/*
 * Applies and toggles a normal or muted audio mixer snapshot, with a matching button sprite. The
 * choice is stored under the MUTE PlayerPrefs key, so Start restores whatever OnMusic last saved.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;

public class Camera_Music : MonoBehaviour
{
    public AudioMixerSnapshot nomar, Mute;

    private int isMute;

    public Sprite spriteNomar, spriteMute;

    public Image musicImage;


    private void Start()
    {
        // A missing key reads as 0, so a first run starts unmuted; a value other than 0 or 1
        // leaves both the sprite and the mixer as they are.
        isMute = PlayerPrefs.GetInt("MUTE");

        if (isMute == 0)
        {
            musicImage.sprite = spriteNomar;

            nomar.TransitionTo(0.01f);
        }

        if (isMute == 1)
        {
            musicImage.sprite = spriteMute;

            Mute.TransitionTo(0.01f);
        }
    }

    public void OnMusic()
    {
        // Each press flips the state and saves it at once, so the choice survives a restart.
        if (isMute == 0)
        {
            Mute.TransitionTo(0.01f);

            musicImage.sprite = spriteMute;

            isMute = 1;
            PlayerPrefs.SetInt("MUTE", isMute);
            PlayerPrefs.Save();
        }
        else if (isMute == 1)
        {
            nomar.TransitionTo(0.01f);

            musicImage.sprite = spriteNomar;

            isMute = 0;
            PlayerPrefs.SetInt("MUTE", isMute);
            PlayerPrefs.Save();
        }
    }
}
