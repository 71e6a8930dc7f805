/*
 * Logs a quest's success or failure, then destroys its BaseQuest component.
 */
using UnityEngine;

public class BaseQuest : MonoBehaviour {
    public void Completed(bool success) {
        Debug.Log(success ? "Quest completed" : "Quest failed");
        Destroy(this);
    }
}
