/*
 * Swaps between two car objects, playing a sound through the main camera's AudioSource on each
 * swap, and toggles an info panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeCar : MonoBehaviour {
	public GameObject car1;
	public GameObject car2;
	public GameObject infos;
	bool isInfosActive = false;
	/// <summary>
	/// Tracks which car is shown: 1 for car1, 2 for car2.
	/// </summary>
	private int car = 1;
	public AudioClip son;
	
	public void ChangeVehicle() {
		if (car == 1){
			car = 2;
			car2.SetActive(true);
            car1.SetActive(false);
            
		} else {
			car = 1;
			car1.SetActive(true);
            car2.SetActive(false);
		}
		Camera.main.GetComponent<AudioSource>().PlayOneShot(son);
	}
	
	public void AfficherInfos() {
		if (!isInfosActive) {
			isInfosActive = true;
			infos.SetActive(true);
		}
		else
		{
			isInfosActive = false;
			infos.SetActive(false);
		}
	}
}
