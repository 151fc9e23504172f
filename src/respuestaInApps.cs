using UnityEngine;

/// <summary>
/// Writes the answer of a purchase, which shopContainer waits for in "respuesta_in_apps":
/// 1 bought, 2 not.
/// </summary>
public class respuestaInApps : MonoBehaviour {
	
	void OnEnable(){
		GoogleIABManager.purchaseSucceededEvent += compraExitosa;
		GoogleIABManager.purchaseFailedEvent += compraFallida;
	}
	
	void OnDisable(){
		GoogleIABManager.purchaseSucceededEvent -= compraExitosa;
		GoogleIABManager.purchaseFailedEvent -= compraFallida;
	}
	
	void compraExitosa(GooglePurchase compra){
		Debug.Log("compra exitosa: " + compra.productId);
		PlayerPrefs.SetInt("respuesta_in_apps", 1);
	}
	
	void compraFallida(string mensaje, int respuesta){
		Debug.Log("compra fallida: " + mensaje + " (" + respuesta + ")");
		PlayerPrefs.SetInt("respuesta_in_apps", 2);
	}
}
