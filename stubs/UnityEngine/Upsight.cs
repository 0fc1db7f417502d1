// Stand-in for the Upsight SDK, an ad service: it shows no content and prints a line for each request.
using System;

public static class Upsight
{
	static string token;

	public static void init(string appToken, string appSecret, object options) => token = appToken;

	public static void requestAppOpen() => Console.WriteLine("Upsight: app open, token \"" + token + "\"");

	public static void sendContentRequest(string placement, bool showOverlay, bool animate, object parameters) => Console.WriteLine("Upsight: content request for " + placement + ", token \"" + token + "\"");
}
