/*
 * Hashes a string's UTF-8 bytes with SHA-256 and returns the 32-byte digest as a 64-character
 * lowercase hexadecimal string, two digits per byte.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text;
using System;

public class Encryptor
{
  public static string SHA256Hash(string str)
  {
    UTF8Encoding encoder = new UTF8Encoding();
    SHA256Managed sha256hasher = new SHA256Managed(); 
    Byte[] buffer = encoder.GetBytes(str);
    Byte[] hash = sha256hasher.ComputeHash(buffer);

    string hashed = string.Empty;
    foreach (byte x in hash)
      hashed += String.Format("{0:x2}", x);
    return hashed;
  }
}
