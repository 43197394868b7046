/*
 * When the pointer is pressed, calls the method named after this GameObject on the object named
 * MainCamera.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class ClickHandlerItem : MonoBehaviour,IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        string nameObject = this.gameObject.name;
        GameObject.Find("MainCamera").SendMessage(nameObject);
    }
}
