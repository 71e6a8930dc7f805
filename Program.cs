// Does Unity's part: builds the scene and plays three frames.
using UnityEngine;
using UnityEngine.UI;

Camera.main = new GameObject().AddComponent<Camera>();
var minimap = new GameObject().AddComponent<MiniMap>();
minimap.minimapCamera = minimap.gameObject.AddComponent<Camera>();
var image = new GameObject();
image.AddComponent<RectTransform>().sizeDelta = new Vector2(300, 0);
minimap.map = image.AddComponent<RawImage>();
// Start runs only when sent here, after minimapCamera and map are assigned, and it reaches each
// component on the object that defines Start.
minimap.gameObject.SendMessage("Start");
var other = Quest().gameObject; // made first, to be found first
var life = Quest();
// Only frame 3 passes true to Switch.
for (int frame = 1; frame <= 3; frame++)
{
    minimap.Switch(frame == 3);
    var cam = Camera.main.transform;
    // Frame 1 puts the camera at (10, 2, 0) facing (1, -1, 1), and each later frame moves it 10
    // further along x.
    cam.position = new Vector3(frame * 10, 2, 0);
    cam.forward = new Vector3(frame, -1, 1);
    minimap.gameObject.SendMessage("Update");
    var map = minimap.transform;
    Debug.Log($"{minimap.minimapCamera.orthographicSize} {map.position} {map.up} {map.eulerAngles}");
    // Health goes 100, 60, 20, then -20, so only the third hit takes it below zero.
    life.TakeDamage(40);
    life.gameObject.SendMessage("Update");
    other.SendMessage("Update");
}
Debug.Log($"Character removed: {life.gameObject == null}, other kept: {other != null}");

CharLife Quest()
{
    var character = new GameObject();
    // The character's parent holds the BaseQuest, so a GetComponentInParent lookup from the
    // character reaches it.
    character.transform.parent = new GameObject().AddComponent<BaseQuest>().transform;
    var life = character.AddComponent<CharLife>();
    character.AddComponent<IfDieQuestComplete>().success = true;
    return life;
}
