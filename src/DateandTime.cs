/*
 * Counts login days in PlayerPrefs: the first run stores today's date and sets PlayerSolutionc to
 * 3; each run on a later or different date adds 1.
 */
using System;
using UnityEngine;

public class DateandTime : MonoBehaviour
{   
   // Use this for initialization

	
	void Start ()
	{
		float CountVal=0;
		string today = System.DateTime.Now.ToString("yyyy/MM/dd");
		if (!PlayerPrefs.HasKey("LastLoginDate"))
		{
			
			PlayerPrefs.SetString("LastLoginDate",today);
			PlayerPrefs.SetFloat("PlayerSolutionc",3);
			Debug.Log("yes is not");
		}
		else if(PlayerPrefs.HasKey("LastLoginDate"))
		{
			string lastdate=PlayerPrefs.GetString("LastLoginDate");
			// Plain string inequality, so any other date, even an earlier one, adds one.
			if (lastdate !=today)
			{
				
				CountVal=PlayerPrefs.GetFloat("PlayerSolutionc");
				CountVal++;
				PlayerPrefs.SetFloat("PlayerSolutionc",CountVal);
				PlayerPrefs.SetString("LastLoginDate",today);
				
				
			}
			Debug.Log("countvalue"+CountVal);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
