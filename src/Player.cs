/*
 * Reports the player's front position, which is simply its transform position.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
	public Vector3 GetFrontPos()
	{
		return transform.position;
	}
}
