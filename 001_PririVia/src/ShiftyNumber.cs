/*
 * Animates a number label so it rolls from an old value to a new one. ParseFC splits both numbers
 * into digit arrays stored ones-first. Update then advances the shared digits every 0.05 seconds
 * through SetLable and ContinueSetLable, and prints them after any extra leading digits of the new
 * value. ReShow skips the animation and writes the score at once. Work stops once length, the
 * index of the highest digit still moving, drops below zero.
 */
using System;
using UnityEngine;

public class ShiftyNumber : MonoBehaviour
{
	public UILabel fcNumber;

	private string preSuffix					 = String.Empty;  
	private float curTime						 = 0;
	private char[] current,last;
	private int length;
	private bool isFinished						 = true;
	private int lastNumber,curNumber;


	public void ReShow(int score)
	{
		fcNumber.text 							 = score.ToString();

	}


	/// <summary>
	/// Example: lastNumber 12 and curNumber 345 give preSuffix "3", current ['5','4','3'], last
	/// ['2','1'] and length 1, so the tens digits are matched first.
	/// </summary>
	void ParseFC()
	{
		char[] temp1 = curNumber.ToString().ToCharArray();
		char[] temp2 = lastNumber.ToString().ToCharArray();
		current 							   	 = new char[temp1.Length];
		last 									 = new char[Math.Min(temp1.Length, temp2.Length)];
		length 									 = last.Length-1;
		if(temp1.Length > temp2.Length)
		{
			int lent   							 = temp1.Length-temp2.Length;
			for( int i = 0; i < lent; i++)
			{
				preSuffix 						+= temp1[i].ToString(); 
			}
		}
		
		for(int i = 0; i < current.Length;i++)
		{
			current[current.Length-1-i]				 = temp1[i];
		}
		
		for(int i = 0; i < last.Length;i++)
		{
			last[i]									 = temp2[temp2.Length-1-i];
		}
	}

	void ContinueSetLable(int lastLen)
	{
		// Every digit from lastLen down to the ones place steps up by one and wraps from '9' to
		// '0', so the lower digits keep spinning.
		for(int i = lastLen; i >= 0; i--)
		{
			last[i]++;
			int up  								 = 9;
			int down							 	 = 0;
			char[] charUp 						 	 = up.ToString().ToCharArray();
			char[] charDown 					 	 = down.ToString().ToCharArray();
			if(last[i] > charUp[0])
			{
				last[i] 							 = charDown[0];
			}
			int temp								 = int.Parse(last[i].ToString());
			if(temp > 9)
			{
				temp								 = 0;
				char[]str							 = temp.ToString().ToCharArray();
				last[i]								 = str[0];
			}
		}
	}
	
	void SetLable()
	{
		if(length >= 0)
		{
			// Once the tracked digit reaches its target, tracking moves one place lower. Matching
			// at the ones place sets -1, which Update turns into isFinished.
			if(last[length] == current[length] )
			{
				if(length == 0)
				{
					length								 = -1;
					return;
				}
				else if(length>0)
				{
					length -= 1;
				}
			
			}
			ContinueSetLable(length);

		}
	}

	
	void Update()
	{
		if(isFinished)
		{
			return ;
		}
		
		if(length < 0)
		{
			isFinished = true;
			return ;
		}
		if( curTime+0.05 <= Time.time )
		{
			SetLable();
			string lastStr 							 = String.Empty;
			// last is stored ones-first, so it is read backwards to print the most significant
			// digit first.
			for(int i = last.Length-1; i >= 0; i--)
			{
				char charTemp						 = last[i];
				lastStr 						  	+= charTemp;
			}
			fcNumber.text 							 = preSuffix + lastStr.ToString();
			curTime 				  				 = Time.time;
		}

	}
}
