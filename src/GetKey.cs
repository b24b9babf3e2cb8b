using UnityEngine;

public class GetKey : MonoBehaviour
{

    public GameObject[] key;
    public GameObject[] ImgEnabled;
    public bool[] KeyEnabled;
    /// <summary>
    /// Makes Number the only enabled key; ImgEnabled and KeyEnabled must be at least as long as
    /// key, and Number must be in range.
    /// </summary>
    public void  Enable(int Number)
    {
        //Gets the length of key
        for(int x = 0; x < key.Length; x++)
        {
            //checks if the image is not null
            if(ImgEnabled[x] != null)
            ImgEnabled[x].SetActive(false);//disable the image
            KeyEnabled[x] = false;//bool
        }
        // Throws if the image at Number is null, unlike the loop above.
        ImgEnabled[Number].SetActive(true);//enabled the image
        KeyEnabled[Number] = true;//bool
    }
    }
