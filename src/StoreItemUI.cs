/*
 * Handles a store entry's buy button by playing a click sound, starting the consumable purchase at
 * index and logging the click.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoreItemUI : MonoBehaviour
{
	
	public int index;
	
	public Text price, count;
	public string id;
	void Start () 
	{
		
	}
	public void Buy()
	{
		Singleton<SoundManager>.Instance.PlayButtonClickSFX();
		Singleton<GameManager>.Instance.inAppManager.BuyConsumable(index);
		// The event label is built from the count text, so count must be assigned before Buy runs.
		Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Clicks", count.text + " Coin Clicks", -1);
	}
}
