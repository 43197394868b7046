/*
 * Moves the object by Idouryou on x each frame. Once x drops below -7.7, it jumps to x 9.9 with z
 * reset to 0.
 */
using UnityEngine;
using DG.Tweening;

public class KumoMoveing : MonoBehaviour
{
    public float Idouryou;

    void Update()
    {
        transform.position += new Vector3(Idouryou, 0, 0);

        if (transform.position.x < -7.7f)
        {
            transform.position = new Vector3(9.9f, transform.position.y, 0);
        }
    }
}
