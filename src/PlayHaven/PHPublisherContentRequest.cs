using LitJson;


namespace PlayHaven
{
	/// <summary>
	/// Called when a badge update is received for a request
	/// </summary>
	public delegate void BadgeUpdateHandler(int requestId, string badge);
	
	/// <summary>
	/// Indicates the method by which an ad was dismissed
	/// </summary>
	public enum DismissType
	{
		/// <summary>
		/// Dismissed via an unknown, environmental means
		/// </summary>
		Unknown = 0,
		
		/// <summary>
		/// Dismissed by the content interface and should display the close button
		/// </summary>
		PHPublisherContentUnitTriggeredDismiss,
		
		/// <summary>
		/// Dismissed by close button in a view controller
		/// </summary>
		PHPublisherNativeCloseButtonTriggeredDismiss,
		
		/// <summary>
		/// Dimissed because of the user navigating the application while a view controller was shown
		/// </summary>
		PHPublisherApplicationBackgroundTriggeredDismiss,
		
		/// <summary>
		/// No content was available for the current request.
		/// </summary>
		PHPublisherNoContentTriggeredDismiss,
	}
	
	/// <summary>
	/// Called when a request is dismissed
	/// </summary>
	public delegate void DismissHandler(int requestId, DismissType dismissType);
}
