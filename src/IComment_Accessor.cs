namespace Subkismet
{
	/// <summary>
	///The accessor interface of IComment, implemented by IComment_Impl and Comment_Accessor.
	///</summary>
	public interface IComment_Accessor
	{
		string Author { get; }
		string AuthorEmail { get; }
		System.Uri AuthorUrl { get; }
		string Content { get; }
		string Referrer { get; }
		System.Uri Permalink { get; }
		string UserAgent { get; }
		string CommentType { get; }
		System.Net.IPAddress IPAddress { get; }
		System.Collections.Specialized.NameValueCollection ServerEnvironmentVariables { get; }
	}
}
