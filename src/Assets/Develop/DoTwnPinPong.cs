/*
 * Moves the object endlessly between its start and height ZahyouY, each leg lasting PlayTimes
 * seconds.
 */
using UnityEngine;
using DG.Tweening;

public class DoTwnPinPong : MonoBehaviour
{
    public float ZahyouY;
    public float PlayTimes;

    void Start()
    {
        transform.DOMove(new Vector3(transform.position.x, ZahyouY), PlayTimes).SetLoops(-1, LoopType.Yoyo);
    }

    void Update()
    {
        
    }
}
