/*
 * Turns the server's XML replies into messages, level records and user data. Each parser loads the
 * text with external resolution disabled, takes the document's last top-level node as the root,
 * and walks its children by element name, ignoring names it does not know. Malformed XML is caught
 * as XmlException and yields null, with each parser reporting it in its own way. A root with no
 * children also yields null.
 */
using UnityEngine;
using System.Xml;
using System;

public static class XmlParser
{
    /// <summary>
    /// Static and overwritten by every parse, so they only ever hold the most recent document.
    /// </summary>
    static XmlDocument doc;
    static XmlNode root;

    public static SocialAPIMessage[] ParseMessageXML(string xml, Func<string, bool> callback = null)
    {
        try
        {
            doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // After a leading XML declaration the last child is the root element, but a trailing
            // comment or processing instruction would become the root instead.
            root = doc.LastChild;

            if (root.HasChildNodes)
            {
                int messagePosition = 0;
                // One slot per child of the root, whatever its name. A field missing from an entry
                // keeps its default: null for strings and 0 for numbers.
                SocialAPIMessage[] msg = new SocialAPIMessage[root.ChildNodes.Count];
                foreach (XmlNode node in root.ChildNodes)
                {
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        switch (child.Name)
                        {
                            case "sender":
                                msg[messagePosition].sender = child.InnerText;
                                break;
                            case "receiver":
                                msg[messagePosition].receiver = child.InnerText;
                                break;
                            case "text":
                                msg[messagePosition].message = child.InnerText;
                                break;
                            case "timeStamp":
                                // Numeric fields that do not parse become 0 instead of failing the
                                // whole reply.
                                msg[messagePosition].timeStamp = ConvertStringToInt(child.InnerText);
                                break;
                            case "text_arg":
                                msg[messagePosition].messageArg = ConvertStringToInt(child.InnerText);
                                break;
                        }
                    }

                    // Advances once per entry, including comment children, which leave an
                    // all-default slot.
                    messagePosition++;
                }

                return msg;
            }
        }
        catch (XmlException ex)
        {
            // Only XmlException is caught here, and its text goes to GAMessageManager.ServerError.
            GAMessageManager.ServerError(ex.Message);
            return null;
        }

        return null;
    }

    /// <summary>
    /// Anything Int32.TryParse rejects, such as "7a" or a value out of the int range, becomes 0.
    /// </summary>
    private static int ConvertStringToInt(string s)
    {
        int result;
        bool isConverted = Int32.TryParse(s, out result);
        if (isConverted)
            return result;
        else
            return 0;
    }

    public static LevelData[] ParseLevelDataXML(string xml, Func<string, bool> callback = null)
    {
        try
        {
            doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            root = doc.LastChild;

            if (root.HasChildNodes)
            {
                int levelDataPosition = 0;
                LevelData[] leveldata = new LevelData[root.ChildNodes.Count];
                foreach (XmlNode node in root.ChildNodes)
                {
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        switch (child.Name)
                        {
                            case "levelNum":
                                leveldata[levelDataPosition].lvlNum = ConvertStringToInt(child.InnerText);
                                break;
                            case "levelScore":
                                leveldata[levelDataPosition].lvlScore = ConvertStringToInt(child.InnerText);
                                break;
                            case "levelStars":
                                leveldata[levelDataPosition].lvlStars = ConvertStringToInt(child.InnerText);
                                break;
                        }
                    }

                    levelDataPosition++;
                }

                return leveldata;
            }
            else
                return null;
        }
        catch (XmlException ex)
        {
            // The error is passed on with an "Error " prefix, the same prefix
            // SyncScoresManager.IsErrorMessage tests for.
            if (callback != null)
                callback("Error " + ex.Message);
            return null;
        }
    }

    public static UserData ParseUserData(string xml)
    {
        // Starts from the UserData defaults, so tags absent from the reply leave LastOpenedLevel
        // at 1, LastSavedLevel at 0 and Purchased true.
        UserData resultData = new UserData();

        try
        {
            doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            root = doc.LastChild;

            // A root with no children gives null instead of a default UserData, which the session
            // sync treats as a failure.
            if (root.HasChildNodes)
            {
                foreach (XmlNode node in root.ChildNodes)
                {
                    // The root's userData and levelsData children fill the scalar fields and the
                    // level array; a repeated userData overwrites earlier values.
                    switch (node.Name)
                    {
                        case "userData":
                            foreach (XmlNode child in node.ChildNodes)
                            {
                                switch (child.Name)
                                {
                                    case "openedLevel":
                                        resultData.LastOpenedLevel = ConvertStringToInt(child.InnerText);
                                        break;
                                    case "coins":
                                        resultData.Coins = ConvertStringToInt(child.InnerText);
                                        break;
                                    case "savedLevel":
                                        resultData.LastSavedLevel = ConvertStringToInt(child.InnerText);
                                        break;
                                    case "beans":
                                        resultData.Beans = ConvertStringToInt(child.InnerText);
                                        break;
                                    case "purchase":
                                        // Any text other than exactly "0" counts as purchased,
                                        // including an empty tag.
                                        resultData.Purchased = child.InnerText != "0";
                                        break;
                                }
                            }
                            break;
                        case "levelsData":
                            // An empty levelsData node leaves LevelsData null, which
                            // SyncDataOnSessionStart treats as the server holding no level
                            // records.
                            if (node.HasChildNodes)
                            {
                                int levelDataPosition = 0;
                                // As in ParseLevelDataXML, each child is one record, in document
                                // order.
                                LevelData[] leveldata = new LevelData[node.ChildNodes.Count];
                                foreach (XmlNode childNode in node.ChildNodes)
                                {
                                    foreach (XmlNode child in childNode.ChildNodes)
                                    {
                                        switch (child.Name)
                                        {
                                            case "levelNum":
                                                leveldata[levelDataPosition].lvlNum = ConvertStringToInt(child.InnerText);
                                                break;
                                            case "levelScore":
                                                leveldata[levelDataPosition].lvlScore = ConvertStringToInt(child.InnerText);
                                                break;
                                            case "levelStars":
                                                leveldata[levelDataPosition].lvlStars = ConvertStringToInt(child.InnerText);
                                                break;
                                        }
                                    }

                                    levelDataPosition++;
                                }

                                resultData.LevelsData = leveldata;
                            }
                            break;
                    }
                }

                return resultData;
            }
            else
                return null;

        }
        catch (XmlException ex)
        {
            GAMessageManager.SyncScoresError(ex.Message);
            return null;
        }
    }
}
