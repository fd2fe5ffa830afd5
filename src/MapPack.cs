/*
 * Holds the details of a map-screenshot pack and its list of maps, and turns them into one XML
 * document by joining strings. Maps join the pack through addMap, which numbers them, and can be
 * found again by number or by server name with a linear search. getMapPackXML writes the pack
 * header, author, file details, modifications and default images, then adds each Map's own getXML
 * output inside the maps element. In both classes an image path is cut to the part after its last
 * backslash, and ".jpg" is added when the name lacks it.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace MapShotPackMaker
{
    // qtracker_pack_file element
    // type=mapshot
    // id="" - required
    internal class MapPack
    {
        public string data_id = "";

        //author elements
        public string data_author_first = "";
        public string data_author_last = "";
        public string data_author_email = "";
        public string data_qtrackeruserid = "";
        public List<String> data_author_im = new List<String>();
        public string data_author_url = "";
        public string data_comments = "";

        //file details elements
        public string data_title = "";
        public string data_version = "";
        public string data_filename = "";

        // mapshot data element
        public string data_game = "";

        // modification elements
        public List<String> data_modid = new List<String>();

        // default image list
        public List<String> data_default_pics = new List<String>();

        // maps element
        public List<Map> data_maps = new List<Map>();


        /// <summary>
        /// Returns the number given to the map, so a caller can find the same map again with
        /// getMapByNum.
        /// </summary>
        internal int addMap(Map map)
        {
            // The number is taken before the map is added, so it equals the count of maps already
            // present: an empty pack gives 0, and with two maps present the new one gets 2.
            map.num = getNewMapNum();
            data_maps.Add(map);

            return map.num;
        }

        /// <summary>
        /// Returns the first map whose number matches, or null when no map has that number.
        /// </summary>
        internal Map  getMapByNum(int num)
        {
            if(data_maps.Count > 0)
            {
                foreach(Map m in data_maps)
                {
                    if(m.num == num)
                        return m;
                }
            }

            return null;
        }

        /// <summary>
        /// The match is an exact, case-sensitive string comparison; the first matching map is
        /// returned, or null when none matches.
        /// </summary>
        internal Map getMapByServername(String servername)
        {
            if (data_maps.Count > 0)
            {
                foreach (Map m in data_maps)
                {
                    if (m.serverName == servername)
                        return m;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the document by plain concatenation with CRLF line ends. Field values are
        /// escaped, so markup characters in them stay text.
        /// </summary>
        internal String getMapPackXML()
        {
            String nl = "\r\n";

            String xml = "<?xml version=\"1.0\"?>";
            xml += nl;
            xml += "<!DOCTYPE qtracker-dot-com>";
            xml += nl;
            xml += "<qtracker-dot-com>";
            xml += nl;
            xml += "  <qtracker_pack_file type=\"mapshot\" id=\"" + SecurityElement.Escape(data_id) + "\">";
            xml += nl;
            xml += "    <author>";
            xml += nl;
            xml += "      <name>";
            xml += nl;
            xml += "        <first>" + SecurityElement.Escape(data_author_first) + "</first>";
            xml += nl;
            xml += "        <last>" + SecurityElement.Escape(data_author_last) + "</last>";
            xml += nl;
            xml += "      </name>";
            xml += nl;
            xml += "      <contact>";
            xml += nl;
            xml += "        <email>" + SecurityElement.Escape(data_author_email) + "</email>";
            xml += nl;

           // Only the first entry of the list is written, always with type icq; further entries
           // are left out, and an empty list leaves the element out.
           if(data_author_im.Count > 0)
            {
	             xml += "        <instant_message_id type=\"icq\">" + SecurityElement.Escape(data_author_im[0]) + "</instant_message_id>";
                 xml += nl;
            }

            xml += "        <url>" + SecurityElement.Escape(data_author_url) + "</url>";
            xml += nl;
            xml += "      </contact>";
            xml += nl;
            xml += "      <comments>" + SecurityElement.Escape(data_comments) + "</comments>";
            xml += nl;
            xml += "    </author>";
            xml += nl;
            xml += "    <file_details>";
            xml += nl;
            xml += "      <title>" + SecurityElement.Escape(data_title) + "</title>";
            xml += nl;
            xml += "      <version>" + SecurityElement.Escape(data_version) + "</version>";
            xml += nl;
            xml += "      <filename>" + SecurityElement.Escape(data_filename) + "</filename>";
            xml += nl;
            xml += "    </file_details>";
            xml += nl;
            xml += "  </qtracker_pack_file>";
            xml += nl;

            xml += "  <mapshot_data>";
            xml += nl;
            xml += "      <game>" + SecurityElement.Escape(data_game) + "</game>";
            xml += nl;

            // modifications list

            // 
            //  <modifications>
            //      <modification>Mod 1</modification>
            //  </modifications>

            xml += "    <modifications>";
            xml += nl;

            foreach(String s in data_modid)
            {
                // Empty ids are skipped, so a list of "" and "A" gives a single modification
                // element.
                if (s != "")
                {
                    xml += "        <modification>" + SecurityElement.Escape(s) + "</modification>";
                    xml += nl;
                }
            }

            xml += "    </modifications>";
            xml += nl;
           
            //default_image

            xml += "    <default_image>";
            xml += nl;
            // The count is the length of the whole list, and every entry below writes one image
            // element.
            xml += "      <images count=\"" + data_default_pics.Count + "\">";
            xml += nl;

            foreach(String p in data_default_pics)
            {
                xml += "      <image>";
                xml += nl;

                String file = p;
                int lastindex = 0;
               
                // A path of "C:\shots\dm1.jpg" gives a last backslash at 8, so the substring keeps
                // "dm1.jpg"; with no backslash the index is -1 and the whole string is kept.
                lastindex = p.LastIndexOf("\\");
              
                if(lastindex > 0)
                {                      
                    file = p.Substring(lastindex + 1, p.Length - lastindex - 1);
                }

                String ext = ".jpg";

                // The search is case-insensitive and needs ".jpg" after the first character:
                // "dm1.JPG" keeps its name, while "dm1" becomes "dm1.jpg".
                if(file.ToLower().LastIndexOf(".jpg") > 0)
                {
                    ext = "";
                }

                xml += "         <filename>" + SecurityElement.Escape(file + ext) + "</filename>";
                xml += nl;
                // Every default image gets this fixed title and an empty url; only the file name
                // comes from the list.
                xml += "         <title>Unknown Map</title>";
                xml += nl;
	            xml += "         <url></url>";
                xml += nl;
                xml += "      </image>";
                xml += nl;

             }
            xml +="     </images>";
            xml += nl;
            xml += "    </default_image>";
            xml += nl;

            // maps

            xml += "      <maps>";
            xml += nl;

            foreach (Map m in data_maps)
            {
                // A map that fails the check in getXML returns an empty string, so it adds only a
                // blank line here.
                xml += m.getXML() + nl;
            }

            xml += "    </maps>";
            xml += nl;

            xml += "  </mapshot_data>";
            xml += nl;
            xml += "</qtracker-dot-com>";
            xml += nl;

            return xml;
        }

        /// <summary>
        /// Numbers follow the list size, so they go 0, 1, 2 as maps are added through addMap.
        /// </summary>
        private int getNewMapNum()
        {
            return data_maps.Count;
        }
    }


    // map element
    // name - required map name
    internal class Map
    {
        /// <summary>
        /// Set by addMap, and used by getMapByNum to look the map up.
        /// </summary>
        internal int num;
        internal String serverName;
        internal String displayName;

        // map images
        internal List<String> mapPics = new List<String>();
        
        /// <summary>
        /// Adding the same path twice has no effect, so the images count in getXML counts distinct
        /// paths only.
        /// </summary>
        internal void addPic(String name)
        {
            if(!mapPics.Contains(name))
            {
            mapPics.Add(name);
            }
        }

        internal String getXML()
        {
            String xml = "";


            // A map is written only when it has both names and at least one picture; otherwise the
            // method returns an empty string.
            if (serverName != "" && displayName != "" && mapPics.Count > 0)
            {
                xml = "         <map name=\"" + SecurityElement.Escape(serverName) + "\" title=\"" + SecurityElement.Escape(displayName) + "\">\r\n";
                xml += "           <url></url>\r\n";
                // The count equals the number of image elements written by the loop below, one for
                // each picture.
                xml += "           <images count=\"" + mapPics.Count + "\">\r\n";
                foreach (String s in mapPics)
                {

                    String file = s;
                    int lastindex = 0;

                    lastindex = s.LastIndexOf("\\");

                    if (lastindex > 0)
                    {
                        // Same trimming as for the default images: the text after the last
                        // backslash is kept, and a backslash at index 0 is left in place.
                        file = s.Substring(lastindex + 1, s.Length - lastindex - 1);
                    }

                    String ext = ".jpg";

                    // A name such as "dm2" comes out as "dm2.jpg", while "dm2.jpg" is written
                    // unchanged.
                    if (file.ToLower().LastIndexOf(".jpg") > 0)
                    {
                        ext = "";
                    }


                    xml += "              <image>\r\n";
                    xml += "                <filename>" + SecurityElement.Escape(file + ext) + "</filename>\r\n";
                    xml += "              </image>\r\n";

                }
                xml += "            </images>\r\n";
                xml += "         </map>";
            }

            return xml;
        }

    }
}
