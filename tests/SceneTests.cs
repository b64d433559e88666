/*
 * Each test feeds commands to Scene.Main through a redirected console and checks the captured
 * lines. Indexes count every printed line, including the sound name that scripts print before a
 * status line.
 */
using System;
using System.IO;
using Xunit;

// One class, so that no two share the console.
public class SceneTests {
	static string[] Jouer(string commandes) {
		StringWriter sortie = new();
		// Main stops when ReadLine returns null, which the StringReader does at the end of the
		// string.
		Console.SetIn(new StringReader(commandes));
		Console.SetOut(sortie);
		Scene.Main();
		return sortie.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void ChangeVehicle() {
		string[] lignes = Jouer("voiture\nvoiture");
		Assert.Equal("son", lignes[0]);
		Assert.StartsWith("Voiture2 ", lignes[1]);
		// Index 3: the second voiture again prints the sound name first, at index 2.
		Assert.StartsWith("Voiture1 ", lignes[3]);
	}

	[Fact]
	public void AfficherInfos() {
		string[] lignes = Jouer("infos\ninfos");
		Assert.Contains("infos=True", lignes[0]);
		Assert.Contains("infos=False", lignes[1]);
	}

	[Fact]
	public void CouleurGoesRoundToTheFirst() {
		string[] lignes = Jouer("couleur\ncouleur\ncouleur");
		Assert.Equal("son", lignes[0]);
		Assert.Contains("r = 0, g = 0, b = 1", lignes[1]);
		// Three presses over three colours come back to the first; each press prints the sound
		// then the status, so status lines sit at odd indices.
		Assert.Contains("r = 1, g = 0, b = 0", lignes[5]);
	}

	[Fact]
	public void OtherDropdownValueKeepsTheModel() {
		string[] lignes = Jouer("moteur 1\nmoteur 3");
		Assert.EndsWith("moteur=90 ch", lignes[0]);
		Assert.EndsWith("moteur=90 ch", lignes[1]);
	}

	[Fact]
	public void AcheterVoiture() {
		Assert.Contains("http://store.example/voiture1?moteur=110+ch", Jouer("moteur 2\nacheter"));
	}

	[Fact]
	public void TakeScreenShot() {
		File.Delete("voiture.png");
		Jouer("photo");
		Assert.True(File.Exists("voiture.png"));
	}

	[Fact]
	public void EnvoyerEmail() {
		Assert.Contains("success", Jouer("email"));
	}
}
