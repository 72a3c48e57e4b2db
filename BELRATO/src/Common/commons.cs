/*
 * Produces short random keys: an identifier built from random bytes plus the current UTC tick
 * count in hex, a four-character Base64 comment key from three random bytes, and a random name
 * from the framework's file name generator.
 */
namespace BELRATO.Common {
  using System;
  using System.Security.Cryptography;
  using System.IO; 

  public class Commons {
    public static string shortGuid() {
      byte[] bytes = new byte[16];
      using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) {
        rng.GetBytes(bytes);
      }
      Guid guid = new Guid(bytes);
      // Takes the first 10 Base64 characters and removes any / or +, leaving 8 to 10 characters;
      // the hex tick suffix then differs between calls made at different times.
      string prefix = Convert.ToBase64String(guid.ToByteArray()).Substring(0, 10).Replace("/", "").Replace("+", "");
      return prefix + DateTime.UtcNow.Ticks.ToString("x");
    }

    public static string shortCommentKey() {
      byte[] bytes = new byte[3];
      using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) {
        rng.GetBytes(bytes);
      }
      return Convert.ToBase64String(bytes);
    }

    public static string shortFileKey() {
      return Path.GetRandomFileName();
    }
  }
}
