/*
 * Stores one GameObject position and a single score in Unity PlayerPrefs and reads them back.
 * Position keys come from the object's name, so objects with the same name overwrite each other's
 * entries. Save writes pending changes to disk.
 */
using UnityEngine;

namespace BrataRo
{
    public static class SaveSystem
    {
        public static void SavePosition(GameObject m_hPlayer)
        {
            // Each key is the object's name followed by an axis letter. For example, an object
            // named Player writes PlayerX, PlayerY and PlayerZ.
            PlayerPrefs.SetFloat(m_hPlayer.name+'X', m_hPlayer.transform.position.x);
            PlayerPrefs.SetFloat(m_hPlayer.name + 'Y', m_hPlayer.transform.position.y);
            PlayerPrefs.SetFloat(m_hPlayer.name + 'Z', m_hPlayer.transform.position.z);
        }

        public static void SaveScore(int score)
        {
            PlayerPrefs.SetInt("Score", score);
        }

        public static void Save()
        {
           PlayerPrefs.Save();
        }

        public static Vector3 LoadPosition(GameObject obj)
        {
            // A missing key falls back to the object's current coordinate, so an object with no
            // saved position loads where it already stands.
            float x = PlayerPrefs.GetFloat(obj.name + 'X', obj.transform.position.x);
            float y = PlayerPrefs.GetFloat(obj.name + 'Y', obj.transform.position.y);
            float z = PlayerPrefs.GetFloat(obj.name + 'Z', obj.transform.position.z);
            return new Vector3(x, y, z);
        }
        public static int LoadScore()
        {
            // Returns 0 when no score has been saved.
            return PlayerPrefs.GetInt("Score");
        }
    }
}
