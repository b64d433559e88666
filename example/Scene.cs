/*
 * Builds a scene of two cars, a camera with an audio source, a hidden info object, a canvas
 * holding the car, purchase and engine scripts, and a dropdown, then reads console lines until
 * input ends. The first word of each line picks a script call. After every line, whatever its
 * word, it prints the shown car's name, its colour, whether the info object is active and the
 * engine model.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Plays the engine's part: builds the scene and turns typed commands into events.</summary>
public static class Scene {
	public static void Main() {
		AudioClip son = new() { name = "son" };
		GameObject camera = new("Main Camera");
		Camera.main = camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		GameObject voiture1 = Voiture("Voiture1", son, new Color(1, 0, 0), new Color(0, 0, 1), new Color(1, 1, 1));
		GameObject voiture2 = Voiture("Voiture2", son, new Color(0, 0, 0), new Color(1, 1, 0));
		voiture2.SetActive(false);
		GameObject infos = new("Infos");
		infos.SetActive(false);
		GameObject canvas = new("Canvas");
		ChangeCar changeCar = canvas.AddComponent<ChangeCar>();
		changeCar.car1 = voiture1;
		changeCar.car2 = voiture2;
		changeCar.infos = infos;
		changeCar.son = son;
		Fonctions fonctions = canvas.AddComponent<Fonctions>();
		fonctions.serveurSmtp = "localhost";
		GameObject objetDropdown = new("Dropdown");
		Dropdown dropdown = objetDropdown.AddComponent<Dropdown>();
		ChangeMotor changeMotor = objetDropdown.AddComponent<ChangeMotor>();
		// The shown car is whichever is active, and voiture2 whenever voiture1 is inactive, even
		// if both are.
		GameObject Montree() => voiture1.activeSelf ? voiture1 : voiture2;

		string ligne;
		while ((ligne = Console.ReadLine()) != null) {
			string[] mots = ligne.Split(' ');
			// Unknown words and empty lines match no case and only print the status line.
			switch (mots[0]) {
				case "voiture": changeCar.ChangeVehicle(); break;
				case "infos": changeCar.AfficherInfos(); break;
				case "couleur": Montree().SendMessage("OnMouseUp"); break;
				case "moteur":
					dropdown.value = int.Parse(mots[1]);
					changeMotor.SetModel();
					break;
				case "acheter": fonctions.AcheterVoiture(); break;
				case "photo": fonctions.TakeScreenShot(); break;
				case "email": fonctions.EnvoyerEmail(); break;
			}
			Console.WriteLine($"{Montree().name} {Montree().GetComponent<Renderer>().material.color} infos={infos.activeSelf} moteur={changeMotor.modele}");
		}
	}

	static GameObject Voiture(string nom, AudioClip son, params Color[] couleurs) {
		GameObject voiture = new(nom);
		voiture.AddComponent<Renderer>();
		ChangeColor changeColor = voiture.AddComponent<ChangeColor>();
		changeColor.couleurs = couleurs;
		changeColor.son = son;
		// Start is sent only after couleurs and son are set, so the script sees them; SendMessage
		// reaches only non-public instance methods.
		voiture.SendMessage("Start");
		return voiture;
	}
}
