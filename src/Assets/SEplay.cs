/*
 * Plays sound effects on this object's AudioSource, using clips assigned in the Inspector. Other
 * scripts start each effect by method name, for example SendMessage("SE_001") plays sound01.
 * Because SendMessage looks methods up by name, these methods can stay private and are still
 * reached. Renaming any SE_ method silently breaks every caller that sends it.
 */
using UnityEngine;

public class SEplay : MonoBehaviour {
	/// <summary>
	/// Each of sound01 to sound20 is played by the SE_ method with the same number, so SE_007 plays
	/// sound07.
	/// </summary>
	public AudioClip sound01;
	public AudioClip sound02;
	public AudioClip sound03;
	public AudioClip sound04;
	public AudioClip sound05;
	public AudioClip sound06;
	public AudioClip sound07;
	public AudioClip sound08;
	public AudioClip sound09;	
	public AudioClip sound10;
	public AudioClip sound11;
	public AudioClip sound12;
	public AudioClip sound13;
	public AudioClip sound14;
	public AudioClip sound15;
	public AudioClip sound16;
	public AudioClip sound17;
	public AudioClip sound18;
	public AudioClip sound19;
	public AudioClip sound20;
	public AudioClip sound21;
	public AudioClip sound22;
	public AudioClip sound23;
	public AudioClip sound24;
	public AudioClip sound25;
	public AudioClip sound26;
	public AudioClip sound27;
	public AudioClip sound28;
	public AudioClip sound29;
	public AudioClip sound30;

	/// <summary>
	/// PlayOneShot layers the clip over anything already playing on the source rather than stopping
	/// it, so rapid triggers overlap. GetComponent needs an AudioSource on this same GameObject.
	/// Without one it returns null and the call throws.
	/// </summary>
	void SE_001 (){
		GetComponent<AudioSource>().PlayOneShot(sound01);
	}
	void SE_002 (){
		GetComponent<AudioSource>().PlayOneShot(sound02);
	}
	void SE_003 (){
		GetComponent<AudioSource>().PlayOneShot(sound03);
	}
	void SE_004 (){
		GetComponent<AudioSource>().PlayOneShot(sound04);
	}
	void SE_005 (){
		GetComponent<AudioSource>().PlayOneShot(sound05);
	}
	void SE_006 (){
		GetComponent<AudioSource>().PlayOneShot(sound06);
	}
	void SE_007 (){
		GetComponent<AudioSource>().PlayOneShot(sound07);
	}
	void SE_008 (){
		GetComponent<AudioSource>().PlayOneShot(sound08);
	}
	void SE_009 (){
		GetComponent<AudioSource>().PlayOneShot(sound09);
	}
	void SE_010 (){
		GetComponent<AudioSource>().PlayOneShot(sound10);
	}
	void SE_011 (){
		GetComponent<AudioSource>().PlayOneShot(sound11);
	}
	void SE_012 (){
		GetComponent<AudioSource>().PlayOneShot(sound12);
	}
	void SE_013 (){
		GetComponent<AudioSource>().PlayOneShot(sound13);
	}
	void SE_014 (){
		GetComponent<AudioSource>().PlayOneShot(sound14);
	}
	void SE_015 (){
		GetComponent<AudioSource>().PlayOneShot(sound15);
	}
	void SE_016 (){
		GetComponent<AudioSource>().PlayOneShot(sound16);
	}
	void SE_017 (){
		GetComponent<AudioSource>().PlayOneShot(sound17);
	}
	void SE_018 (){
		GetComponent<AudioSource>().PlayOneShot(sound18);
	}
	void SE_019 (){
		GetComponent<AudioSource>().PlayOneShot(sound19);
	}
	void SE_020 (){
		GetComponent<AudioSource>().PlayOneShot(sound20);
	}
}
