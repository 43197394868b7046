/*
 * Forwards a pointer click to the GameObject named MainCamera by sending it a message named after
 * this object.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class ClickHandler : MonoBehaviour,IPointerClickHandler
{
    public void OnPointerClick(PointerEventData eventData)
    {
        string nameObject = this.gameObject.name;
        GameObject.Find("MainCamera").SendMessage(nameObject);
    }
}
