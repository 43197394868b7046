/*
 * Swaps the sprite shown by this object's SpriteRenderer to one of sixteen sprites assigned in the
 * Inspector. Each ChangeTnn method sets the sprite from the field with the same number and keeps
 * no other state, so the latest call decides the image. The methods are private and none of them
 * calls another, so they can only be reached by name, as Unity's SendMessage does.
 */
using UnityEngine;
using DG.Tweening;

public class ImageChange : MonoBehaviour
{
    /// <summary>
    /// Fields 01 to 16 pair one-to-one with ChangeT01 to ChangeT16. An unassigned field sets the
    /// sprite to null, so nothing is drawn.
    /// </summary>
    public Sprite Texture01;

    public Sprite Texture02;

    public Sprite Texture03;

    public Sprite Texture04;

    public Sprite Texture05;

    public Sprite Texture06;

    public Sprite Texture07;

    public Sprite Texture08;

    public Sprite Texture09;

    public Sprite Texture10;

    public Sprite Texture11;

    public Sprite Texture12;

    public Sprite Texture13;

    public Sprite Texture14;

    public Sprite Texture15;

    public Sprite Texture16;

    /// <summary>
    /// The renderer is looked up on every call. If this GameObject has no SpriteRenderer,
    /// GetComponent returns null and the assignment throws.
    /// </summary>
    private void ChangeT01()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture01;
    }

    private void ChangeT02()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture02;
    }

    private void ChangeT03()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture03;
    }

    private void ChangeT04()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture04;
    }

    private void ChangeT05()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture05;
    }

    private void ChangeT06()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture06;
    }

    private void ChangeT07()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture07;
    }

    private void ChangeT08()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture08;
    }

    private void ChangeT09()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture09;
    }

    private void ChangeT10()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture10;
    }

    private void ChangeT11()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture11;
    }

    private void ChangeT12()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture12;
    }

    private void ChangeT13()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture13;
    }

    private void ChangeT14()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture14;
    }

    private void ChangeT15()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture15;
    }

    /// <summary>
    /// This is the last setter. A seventeenth image needs both a new field and a matching method.
    /// </summary>
    private void ChangeT16()
    {
        SpriteRenderer imageTexture = this.gameObject.GetComponent<SpriteRenderer>();
        imageTexture.sprite = Texture16;
    }
}
