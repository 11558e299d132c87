namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Supplies the content of the remote page's tokens ("{{token}}" in the page). It registers
	/// itself on the server; the server asks its handlers in turn until one gives content.
	/// </summary>
	internal class ContentTokenHandler
	{
		public delegate void TokenContentRequestedEventHandler(string Token, ref string Content);
		/// <summary>
		/// Raised for each token of a page being served; a handler that knows the token sets Content.
		/// </summary>
		public event TokenContentRequestedEventHandler TokenContentRequested;

		public ContentTokenHandler(HttpRemoteServer TheServer)
		{
			TheServer.AddContentTokenHandler(this);
		}

		/// <summary>
		/// Leaves Content as it is (Nothing) when the token isn't this handler's.
		/// </summary>
		internal virtual void RequestTokenContent(string Token, ref string Content)
		{
			TokenContentRequested?.Invoke(Token, ref Content);
		}
	}
}
