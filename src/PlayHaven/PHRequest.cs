using LitJson;



namespace PlayHaven
{
	/// <summary>
	/// Called when user facing content is shown
	/// </summary>
	public delegate void DidDisplayContentHandler(int requestId);
	
	/// <summary>
	/// The error condition received with a response
	/// </summary>
	public class Error
	{
	}
	
	/// <summary>
	/// Called when a response is received along with an error condition
	/// </summary>
	public delegate void ErrorHandler(int requestId, Error error);
	
	/// <summary>
	/// A delegate to call when a request is completed from content servers
	/// </summary>
	public delegate void RequestCompletedHandler(int requestId);
}
