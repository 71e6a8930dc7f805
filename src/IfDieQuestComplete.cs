using UnityEngine;

public class IfDieQuestComplete : MonoBehaviour {
    /*
    Указывает, что задание удачно выполнено в случае смертельной раны
    (Если false и игрок смертельно ранен, то задание будет провалено)
    */
    public bool success;
    private CharLife life;
    private BaseQuest baseQuest;

    private void Awake() {
        life = GetComponent<CharLife>();
        life.OnHealthChanged += Life_OnHealthChanged;
        baseQuest = GetComponentInParent<BaseQuest>();
    }

    private void Update() {
        if (baseQuest == null) {
            // Unity's null check also passes once the parent quest is destroyed, so this object is
            // removed with it.
            Destroy(gameObject);
        }
    }

    private void OnDestroy() {
        // Unsubscribing stops CharLife from calling back into this destroyed component.
        life.OnHealthChanged -= Life_OnHealthChanged;
    }

    private void Life_OnHealthChanged(float current, float max) {
        if (current <= 0) {
            baseQuest.Completed(success);
        }
    }
}
