using LitJson;


namespace PlayHaven
{
	/// <summary>
	/// How to handle the in-app purchase resolution
	/// </summary>
	public enum PurchaseResolution
	{
		/// <summary>
		/// Attempt to buy the object
		/// </summary>
		Buy,
		
		/// <summary>
		/// Stop the purchase
		/// </summary>
		Cancel,
		
		/// <summary>
		/// Flag that there was an error with the purchase
		/// </summary>
		Error
	}
	
	/// <summary>
	/// An in-app purchase offered by a content unit
	/// </summary>
	public class Purchase
	{
	}
	
	/// <summary>
	/// Called when a purchase view is shown
	/// </summary>
	public delegate void PurchasePresentedTriggerHandler(int requestId, Purchase purchase);
}
