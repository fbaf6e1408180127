/*
 * Declares a MonoBehaviour component that holds no fields or methods.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class GameEngine : MonoBehaviour
{
}
