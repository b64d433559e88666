/*
 * Cycles an object's material colour through a list on each mouse release, wrapping to the first
 * colour and playing a sound.
 */
using UnityEngine;

public class ChangeColor : MonoBehaviour {
	public Color[] couleurs;
	private int numCouleur = 0;
	private int numCouleurMax;
	private Renderer rend;
	public AudioClip son;

	// Use this for initialization
	void Start() {
		rend = GetComponent<Renderer> ();
		rend.material.color = couleurs[numCouleur];
		numCouleurMax = couleurs.Length;
	}

	void OnMouseUp() {
		numCouleur = numCouleur + 1;
		// With 3 colours, index 3 wraps back to 0.
		if (numCouleur >= numCouleurMax)
		{
			numCouleur = 0;
		}
		rend.material.color = couleurs[numCouleur];
		Camera.main.GetComponent<AudioSource>().PlayOneShot(son);
	}
}
