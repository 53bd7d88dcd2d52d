/*
 * Raises the UI drag threshold in proportion to screen DPI over 160, never below its starting
 * value.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DragThresholdUtil : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        int physicalThreshold = EventSystem.current.pixelDragThreshold;
        // At 480 dpi a threshold of 5 becomes 15; a reported dpi of 0 keeps 5.
        EventSystem.current.pixelDragThreshold = Mathf.Max(physicalThreshold, (int)(physicalThreshold * Screen.dpi / 160f));
    }
}
