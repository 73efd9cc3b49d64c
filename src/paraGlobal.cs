/*
 * Static settings shared by scripts and across scenes, including sound and press enabling.
 */
using UnityEngine;

public class paraGlobal : MonoBehaviour {
	static public 	int solanhienthi;
	static public bool sound = true;
	static public bool enablePress = true;
}
