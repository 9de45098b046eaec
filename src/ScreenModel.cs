/*
 * Holds the buy power-up screen object for the presentations.
 */
using UnityEngine;

public class ScreenModel {
	public GameObject buyPowerUpScreen;
}
