using UnityEngine;

/// <summary>
/// Start and Update are left empty.
/// </summary>
public class ShowCarAnim : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
