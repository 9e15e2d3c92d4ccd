// Stand-in for the app store's billing service. It answers unpaid: a purchase completes, raising
// GetProduct with the product id, only after a test's own call has set paid.
public class StoreClass {

	public static StoreClass storeClass = new StoreClass();
	public static event System.Action<string> GetProduct;
	public bool paid;

	public void DoIapPurchase(string productId){
		if(paid)
		{
			GetProduct?.Invoke(productId);
		}
	}
}
