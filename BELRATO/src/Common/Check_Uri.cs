/*
 * Tests whether a string parses as an absolute URI with the plain http scheme; UriCheck throws a
 * bare Exception on failure, while isUri returns false.
 */
namespace BELRATO.Common
{
  using System;

  class Check_Uri
  {
    public static void UriCheck(string uristring)
    {
      Uri uri;
      bool result;

      // An https address fails this test too, because only the http scheme matches.
      result = Uri.TryCreate(uristring, UriKind.Absolute, out uri)
        && uri.Scheme == Uri.UriSchemeHttp;
      if (result == false)
        throw new Exception();
    }
    public static bool isUri(string uristring)
    {
      Uri uri;
      bool result;

      result = Uri.TryCreate(uristring, UriKind.Absolute, out uri)
        && uri.Scheme == Uri.UriSchemeHttp;
      if (result == false)
        return false;
      else
        return true;
    }
  }
}
