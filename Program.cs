/*
 * Builds a minimal scene, replays each command-line argument as a collision followed by one
 * Update, and prints cash, time scale, controls and dialog states.
 */
using UnityEngine;

var camera = new GameObject { tag = "MainCamera" };
var dialogs = new GameDialogs { success = new GameObject(), failed = new GameObject() };
dialogs.success.SetActive(false);
dialogs.failed.SetActive(false);
// GetComponent on the camera returns this dialogs object.
camera.component = dialogs;
var player = new CollisionDetection { controls = new GameObject(), tmCash = new TextMesh { text = "0" } };
player.SendMessage("Start");
foreach (var name in args) {
	player.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = new Collider { name = name, tag = name } });
	player.SendMessage("Update");
}
Debug.Log($"cash {player.tmCash.text}, time {Time.timeScale}, controls {player.controls.activeSelf}, success {dialogs.success.activeSelf}, failed {dialogs.failed.activeSelf}");
