/*
 * Provides UI actions that save a screenshot, send a fixed email over SMTP on port 587 with SSL,
 * and open a store page. The purchase link takes its motor from the ChangeMotor on the object
 * named Dropdown, so SetModel must run first or the query value is empty.
 */
using System.Net.Mail;
using System.Net;
using UnityEngine;
using System.Net.Security;
public class Fonctions : MonoBehaviour
{
	/// <summary>The mail server, set in the scene.</summary>
	public string serveurSmtp = "smtp.gmail.com";
	public void TakeScreenShot()
	{
		ScreenCapture.CaptureScreenshot("voiture.png");
	}
	public void EnvoyerEmail()
	{
		using MailMessage mail = new MailMessage();
		mail.From = new MailAddress("votreAdresse@gmail.com");
		mail.To.Add("autreAdresse@gmail.com");
		mail.Subject = "Sujet email";
		mail.Body = "Contenu de mon email";

		using SmtpClient smtp = new SmtpClient(serveurSmtp);
		smtp.Port = 587;
		smtp.Credentials = new NetworkCredential("votreAdresse@gmail.com", System.Environment.GetEnvironmentVariable("MOT_DE_PASSE_SMTP"));
		smtp.EnableSsl = true;
		// This callback is process-wide, so it applies to every later SSL connection, and it
		// accepts certificates only when there are no policy errors.
		ServicePointManager.ServerCertificateValidationCallback = delegate (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{ return sslPolicyErrors == SslPolicyErrors.None; };
		smtp.Send(mail);
		Debug.Log("success");
	}
	public void AcheterVoiture()
	{
		string modele = GameObject.Find("Dropdown").GetComponent<ChangeMotor>().modele;
		// UrlEncode turns the space into a plus, so "90 ch" becomes 90+ch.
		Application.OpenURL("http://store.example/voiture1?moteur=" + WebUtility.UrlEncode(modele));
	}
}
