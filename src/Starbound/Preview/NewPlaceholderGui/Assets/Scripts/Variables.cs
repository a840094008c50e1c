using System.Xml
;
using UnityEngine;

 public class GlobalHandler : MonoBehaviour
 {
	 public static string modHandler = "something";
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
} 
