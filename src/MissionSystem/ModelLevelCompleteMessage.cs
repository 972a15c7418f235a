/*
 * Holds one level's progress (ID, unlocked flag, stars, best score), writes it to and reads it
 * from a comma-separated line, and orders records by level ID. ToString and the string constructor
 * mirror each other: the flag is written as 1 or 0 and read back as true only for "1".
 */
using System;

namespace MissionSystem
{
    public class ModelLevelCompleteMessage : IComparable
    {
        private int _levelID;
        private bool _canChallenge;
        private int _starNum;
        private int _bestScore;

        public ModelLevelCompleteMessage(int id, bool canChallenge)
        {
            _levelID = id;
            _canChallenge = canChallenge;
        }

        public int CompareTo(object obj)
        {
            ModelLevelCompleteMessage other = obj as ModelLevelCompleteMessage;
            // Comparison uses level IDs only; a null or non-record argument throws
            // ArgumentException.
            if(other == null)
                throw new ArgumentException("obj");
            return _levelID.CompareTo(other.LevelID);
        }

        public string ToString()
        {
            // Example: level 3, unlocked, 2 stars, best 150 gives "3,1,2,150".
            return _levelID + "," + (_canChallenge ? 1 : 0) + "," + _starNum + "," + _bestScore;
        }

        public string showMessage()
        {
            return "关卡ID：" + _levelID + "\t" + "是否开启：" + _canChallenge + "\t" + "已获得星星数：" + _starNum + "\t" + "最好成绩：" + _bestScore;
        }


        public ModelLevelCompleteMessage(string message)
        {
            // Fewer than four fields throws IndexOutOfRangeException; a non-numeric ID, star count
            // or score throws FormatException.
            string[] strs = message.Split(new char[]{',' });
            _levelID = int.Parse(strs[0]);
            _canChallenge = strs[1] == "1";
            _starNum = int.Parse(strs[2]);
            _bestScore = int.Parse(strs[3]);
            showMessage();
        }


        public int LevelID
        {
            get { return _levelID; }
            set { _levelID = value; }
        }

        public bool CanChallenge
        {
            get { return _canChallenge; }
            set { _canChallenge = value; }
        }

        public int StarNum
        {
            get { return _starNum; }
            set { _starNum = value; }
        }

        public int BestScore
        {
            get { return _bestScore; }
            set { _bestScore = value; }
        }


    }
}
