/*
 * Component holding one public forward-force setting and no methods.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public float forwardForce;
}
