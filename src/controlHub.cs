/*
 * Holds steering, throttle and reverse input values that UI press and release handlers set, or
 * that device tilt overwrites every frame while the saved "Controls" preference equals 1.
 */
using UnityEngine;

public class controlHub : MonoBehaviour
{
	public GameObject tilt, button;

	public float Horizontal, Vertical;

	public bool reverse, rearBrakeOn;

	private void Start()
	{
	}

	private void Update()
	{
		if (PlayerPrefs.GetInt("Controls") == 1)
		{
			tilt.SetActive(true);
			// Tilt x is scaled by 1.5, so a reading of 0.4 gives Horizontal 0.6.
			Horizontal = Input.acceleration.x * 1.5f;
		}
		else
		{
			button.SetActive(true);
		}
	}

	public void SetRace_Down()
	{
		Vertical = 0.9f;
	}

	public void SetRace_Up()
	{
		Vertical = 0f;
	}

	public void SetSteer_Down(float steer)
	{
		Horizontal = steer + Time.deltaTime;
	}

	public void SetSteer_Up()
	{
		Horizontal = -Time.deltaTime;
	}

	public void Reverse_Down()
	{
		reverse = true;
		rearBrakeOn = true;
	}

	public void Reverse_Up()
	{
		reverse = false;
		Vertical = 0f;
		rearBrakeOn = false;
	}

	public void Jump_up()
	{
		// Needs an object tagged "pedal" in the scene.
		GameObject.FindGameObjectWithTag("pedal").SendMessage("StuntBunnyHope");
	}
}
