/*
 * On start, picks this UI Image's sprite by system language: Idou001 for Japanese, Idou002
 * otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class Localizer : MonoBehaviour
{
    public Sprite Idou001;
    public Sprite Idou002;

    private Image image = null;

    void Start()
    {
        // Both setters write through this field, so it must be filled first.
        this.image = GetComponent<Image>();

        if (Application.systemLanguage == SystemLanguage.Japanese){
            this.IdouSPC01();
        }
        else
        {
            this.IdouSPC02();
        }
    }

    void IdouSPC01()
    {
        this.image.sprite = Idou001;
    }

    void IdouSPC02()
    {
        this.image.sprite = Idou002;
    }
}
