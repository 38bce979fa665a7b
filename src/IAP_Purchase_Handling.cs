/*
 * Applies purchased products. Fulfill switches on the product id, sets the matching flag on the
 * rjDataClass found in Start, and stores a random multiple of 7 under "unlimited" or "ads", which
 * rjDataClass.Start accepts on later launches; a null product is ignored.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class IAP_Purchase_Handling : MonoBehaviour
{
    public GameObject rjdataclass;
    rjDataClass rjdt;
    public UnityEngine.UI.Text Hinttext;

    void Start()
    {
        rjdt = rjdataclass.GetComponent <rjDataClass > ();
    }

    public void Fulfill(Product product)
    {
        if (product != null)
        {
            switch (product.definition.id)
            {
                case "rjunlockhints":
					rjdt.unlimitedHint = true;
                    Hinttext.text = "Hints : Unlimited";
                    // Random.Range with ints excludes the upper bound, so the stored value is 7 to
                    // 6993 and is always divisible by 7.
                    PlayerPrefs.SetInt("unlimited", Random.Range(1, 1000) * 7);
                    break;

                case "rjremoveads":
                    rjdt.removeAds = true;
                    PlayerPrefs.SetInt("ads", Random.Range(1, 1000) * 7);
                    break;

                default:
                    Debug.Log(string.Format("Unrecognized productId \"{0}\"", product.definition.id));
                    break;
            }
        }
    }

    public void OnPurchaseFailed( Product i, PurchaseFailureReason p)
    {
        Debug.Log("IAP Failed due to the following reason : " + p);
    }


}
