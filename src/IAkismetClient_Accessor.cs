namespace Subkismet
{
	/// <summary>
	///The accessor interface of IAkismetClient, implemented by IAkismetClient_Impl and AkismetClient_Accessor.
	///</summary>
	public interface IAkismetClient_Accessor
	{
		string ApiKey { get; set; }
		System.Uri RootUrl { get; set; }
		System.Net.IWebProxy Proxy { get; set; }
		int Timeout { get; set; }
		string UserAgent { get; set; }
		bool VerifyApiKey();
		bool CheckCommentForSpam(IComment comment);
		void SubmitSpam(IComment comment);
		void SubmitHam(IComment comment);
	}
}
