// Stand-in for the ScrollSnapRect scroll-snapping UI script: a plain MonoBehaviour.
using UnityEngine;

public class ScrollSnapRect : MonoBehaviour { }
