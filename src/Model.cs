/*
 * Plain data holders for user works, download and offline-file entries, film lookups, image
 * records, login locations, the logged-in user's session and a calendar date. Each class only
 * stores the values other code assigns and hands them back unchanged, with no validation, parsing
 * or persistence. Nearly every value, including counts, scores, sizes, times and IDs, is kept as a
 * string, so any numeric or date use must parse first. UserLoginPara is the one piece of shared
 * state: a lazily created instance that any code can read or change through Instance. CNDate
 * exposes public fields with non-null defaults instead of properties.
 */
using System;
using System.Collections.Generic;

namespace ZenvaRen.Common
{
    /// <summary>
    /// Record of one work made only of string properties, each a private backing field with a plain
    /// getter and setter; nothing here ties related values together or keeps them consistent.
    /// </summary>
    public class UserMovieFileInfor
    {
        /// <summary>
        /// Does no more than the implicit default constructor would, so a new instance has every
        /// property null and readers must allow for values that were never assigned.
        /// </summary>
        public UserMovieFileInfor()
        {
        }

        /// <summary>
        /// Null until set; this class enforces no uniqueness or format, so any identity check
        /// against it belongs to the caller.
        /// </summary>
        private string workID;

        public string WorkID
        {
            get { return workID; }
            set { workID = value; }
        }
        
        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        private string subTitle;
        public string SubTitle
        {
            get { return subTitle; }
            set { subTitle = value; }
        }
        private string editorNote;
        public string EditorNote
        {
            get { return editorNote; }
            set { editorNote = value; }
        }
        private string tvType;
        public string TvType
        {
            get { return tvType; }
            set { tvType = value; }
        }
        /// <summary>
        /// TvSnum and TvEnum are text, not numbers, so ordering them as strings puts "10" before
        /// "9"; parse them first when numeric order matters.
        /// </summary>
        private string tvSnum;
        public string TvSnum
        {
            get { return tvSnum; }
            set { tvSnum = value; }
        }
        private string tvEnum;
        public string TvEnum
        {
            get { return tvEnum; }
            set { tvEnum = value; }
        }
        /// <summary>
        /// WeScore, Score and MovieScore are three independent fields; assigning one never changes
        /// the others.
        /// </summary>
        private string weScore;
        public string WeScore
        {
            get { return weScore; }
            set { weScore = value; }
        }
        private string author;
        public string Author
        {
            get { return author; }
            set { author = value; }
        }
        private string actor;
        public string Actor
        {
            get { return actor; }
            set { actor = value; }
        }
        private string intro;
        public string Intro
        {
            get { return intro; }
            set { intro = value; }
        }
        private string showTime;
        public string ShowTime
        {
            get { return showTime; }
            set { showTime = value; }
        }
        private string zone;
        public string Zone
        {
            get { return zone; }
            set { zone = value; }
        }
        private string score;
        public string Score
        {
            get { return score; }
            set { score = value; }
        }
        /// <summary>
        /// BpicID, BpicMD5 and BpicUrl form one group, as do the Spic and FirstPage triples;
        /// nothing checks that a digest matches the file at the URL or that all three members of a
        /// group are set together.
        /// </summary>
        private string bpicID;
        public string BpicID
        {
            get { return bpicID; }
            set { bpicID = value; }
        }
        private string bpicMD5;
        public string BpicMD5
        {
            get { return bpicMD5; }
            set { bpicMD5 = value; }
        }
        private string bpicUrl;
        public string BpicUrl
        {
            get { return bpicUrl; }
            set { bpicUrl = value; }
        }
        private string spicID;
        public string SpicID
        {
            get { return spicID; }
            set { spicID = value; }
        }
        private string spicMD5;
        public string SpicMD5
        {
            get { return spicMD5; }
            set { spicMD5 = value; }
        }
        private string spicUrl;
        public string SpicUrl
        {
            get { return spicUrl; }
            set { spicUrl = value; }
        }
        private string firstPageID;
        public string FirstPageID
        {
            get { return firstPageID; }
            set { firstPageID = value; }
        }
        private string firstPageMD5;
        public string FirstPageMD5
        {
            get { return firstPageMD5; }
            set { firstPageMD5 = value; }
        }
        private string firstPageUrl;
        public string FirstPageUrl
        {
            get { return firstPageUrl; }
            set { firstPageUrl = value; }
        }
        /// <summary>
        /// Tags and TagsText are separate fields, so updating one leaves the other unchanged until
        /// code sets it as well.
        /// </summary>
        private string tags;
        public string Tags
        {
            get { return tags; }
            set { tags = value; }
        }
        private string tagsText;
        public string TagsText
        {
            get { return tagsText; }
            set { tagsText = value; }
        }
        private string seasonID;
        public string SeasonID
        {
            get { return seasonID; }
            set { seasonID = value; }
        }
        private string actID;
        public string ActID
        {
            get { return actID; }
            set { actID = value; }
        }
        private string actName;
        public string ActName
        {
            get { return actName; }
            set { actName = value; }
        }
        /// <summary>
        /// PageCount and Size are strings, so arithmetic needs parsing first; for example, "12"
        /// becomes 12 before any addition.
        /// </summary>
        private string pageCount;
        public string PageCount
        {
            get { return pageCount; }
            set { pageCount = value; }
        }
        private string size;
        public string Size
        {
            get { return size; }
            set { size = value; }
        }
        /// <summary>
        /// No set of allowed values is defined here; whatever string is assigned comes back as is.
        /// </summary>
        private string state;
        public string State
        {
            get { return state; }
            set { state = value; }
        }
        private string movieID;
        public string MovieID
        {
            get { return movieID; }
            set { movieID = value; }
        }
        /// <summary>
        /// The movie counters are strings, so raising one means parse, add and format, for example
        /// "41" to 41 to 42 to "42"; a null or non-numeric value makes int.Parse throw, while
        /// int.TryParse returns false instead.
        /// </summary>
        private string moviePlayed;
        public string MoviePlayed
        {
            get { return moviePlayed; }
            set { moviePlayed = value; }
        }
        private string moviePopTxt;
        public string MoviePopTxt
        {
            get { return moviePopTxt; }
            set { moviePopTxt = value; }
        }
        private string movieLike;
        public string MovieLike
        {
            get { return movieLike; }
            set { movieLike = value; }
        }
        private string movieGold;
        public string MovieGold
        {
            get { return movieGold; }
            set { movieGold = value; }
        }
        private string movieComment;
        public string MovieComment
        {
            get { return movieComment; }
            set { movieComment = value; }
        }
        private string movieKeep;
        public string MovieKeep
        {
            get { return movieKeep; }
            set { movieKeep = value; }
        }
        private string movieShare;
        public string MovieShare
        {
            get { return movieShare; }
            set { movieShare = value; }
        }
        private string movieScore;
        public string MovieScore
        {
            get { return movieScore; }
            set { movieScore = value; }
        }
        private string movieLv;
        public string MovieLv
        {
            get { return movieLv; }
            set { movieLv = value; }
        }
        private string movieUrl;
        public string MovieUrl
        {
            get { return movieUrl; }
            set { movieUrl = value; }
        }
        /// <summary>
        /// Stored as text with no range applied; a value such as "150" is kept just as readily as
        /// "50".
        /// </summary>
        private string progress;
        public string Progress
        {
            get { return progress; }
            set { progress = value; }
        }
        /// <summary>
        /// DbUrl, DbID and DbName are set independently; the class does not check that the ID and
        /// the URL refer to the same entry.
        /// </summary>
        private string dbUrl;
        public string DbUrl
        {
            get { return dbUrl; }
            set { dbUrl = value; }
        }
        private string dbID;
        public string DbID
        {
            get { return dbID; }
            set { dbID = value; }
        }
        private string dbName;
        public string DbName
        {
            get { return dbName; }
            set { dbName = value; }
        }
        /// <summary>
        /// Spelled FilmID here but FilmId in DbSearchInfor; C# names are case-sensitive, so code
        /// moving values between the two types must name each side as declared.
        /// </summary>
        private string filmID;
        public string FilmID
        {
            get { return filmID; }
            set { filmID = value; }
        }
        private string filmName;
        public string FilmName
        {
            get { return filmName; }
            set { filmName = value; }
        }
        /// <summary>
        /// The time fields are strings with no fixed format; comparing two of them as strings gives
        /// chronological order only when both use the same zero-padded year-month-day layout.
        /// </summary>
        private string creatTime;
        public string CreatTime
        {
            get { return creatTime; }
            set { creatTime = value; }
        }
        private string submitTime;
        public string SubmitTime
        {
            get { return submitTime; }
            set { submitTime = value; }
        }
        private string updateTime;
        public string UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        private string takeonTime;
        public string TakeonTime
        {
            get { return takeonTime; }
            set { takeonTime = value; }
        }
        private string offlineTime;
        public string OfflineTime
        {
            get { return offlineTime; }
            set { offlineTime = value; }
        }
        private string onlineTime;
        public string OnlineTime
        {
            get { return onlineTime; }
            set { onlineTime = value; }
        }
        /// <summary>
        /// CkFeedback, FbRpayID and FbVerifierID are stored as given, like the rest of the record,
        /// and nothing here links the two IDs to other objects.
        /// </summary>
        private string ckFeedback;
        public string CkFeedback
        {
            get { return ckFeedback; }
            set { ckFeedback = value; }
        }
        private string fbRpayID;
        public string FbRpayID
        {
            get { return fbRpayID; }
            set { fbRpayID = value; }
        }
        private string fbVerifierID;
        public string FbVerifierID
        {
            get { return fbVerifierID; }
            set { fbVerifierID = value; }
        }
    }

    /// <summary>
    /// Pairs a source URL with a local target path; both start null, and the class checks neither
    /// that the URL is well formed nor that the path can be written.
    /// </summary>
    public class DownloadFileInfor
    {
        private string downloadUrl;

        public string DownloadUrl
        {
            get { return downloadUrl; }
            set { downloadUrl = value; }
        }
        private string savePath;

        public string SavePath
        {
            get { return savePath; }
            set { savePath = value; }
        }       
    }

    /// <summary>
    /// FileName is kept apart from DownloadUrl, so a name derived from the URL has to be worked out
    /// and assigned by the caller.
    /// </summary>
    public class OfflineFileInfor
    {
        private string fileName;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        private string downloadUrl;

        public string DownloadUrl
        {
            get { return downloadUrl; }
            set { downloadUrl = value; }
        }     
    }

    /// <summary>
    /// Holds an ID, name, type, image URL and page URL for one entry; all of them stay null until
    /// assigned.
    /// </summary>
    public class DbSearchInfor
    {
        private string filmId;

        public string FilmId
        {
            get { return filmId; }
            set { filmId = value; }
        }
        private string filmName;

        public string FilmName
        {
            get { return filmName; }
            set { filmName = value; }
        }
        private string filmType;

        public string FilmType
        {
            get { return filmType; }
            set { filmType = value; }
        }
        private string imgUrl;

        public string ImgUrl
        {
            get { return imgUrl; }
            set { imgUrl = value; }
        }
        private string dbUrl;

        public string DbUrl
        {
            get { return dbUrl; }
            set { dbUrl = value; }
        }        
    }

    /// <summary>
    /// Actors and FilmTags are single strings, so several values must be joined and split by the
    /// caller with one agreed separator; for example, splitting "A / B" on '/' gives "A " and " B",
    /// which still need trimming.
    /// </summary>
    public class DbMovieInfor
    {

        private string filmName;

        public string FilmName
        {
            get { return filmName; }
            set { filmName = value; }
        }
        private string score;

        public string Score
        {
            get { return score; }
            set { score = value; }
        }
        private string author;

        public string Author
        {
            get { return author; }
            set { author = value; }
        }
        private string actors;

        public string Actors
        {
            get { return actors; }
            set { actors = value; }
        }
        private string filmTags;

        public string FilmTags
        {
            get { return filmTags; }
            set { filmTags = value; }
        }
        private string filmRegion;

        public string FilmRegion
        {
            get { return filmRegion; }
            set { filmRegion = value; }
        }
        private string pubDay;

        public string PubDay
        {
            get { return pubDay; }
            set { pubDay = value; }
        }
        private string coverImage;

        public string CoverImage
        {
            get { return coverImage; }
            set { coverImage = value; }
        }        
    }

    /// <summary>
    /// Width, height and size are strings; to get an aspect ratio from "800" and "600", parse them
    /// and divide as floating point (800 / 600.0 ≈ 1.33), because integer division 800 / 600 yields
    /// 1.
    /// </summary>
    public class QiniuTransImageInfor
    {
        private string imagePath;

        public string ImagePath
        {
            get { return imagePath; }
            set { imagePath = value; }
        }
        private string imageIntro;

        public string ImageIntro
        {
            get { return imageIntro; }
            set { imageIntro = value; }
        }
        /// <summary>
        /// Kept as raw text; this class never parses it, so any structure inside it must be read by
        /// the code that uses it.
        /// </summary>
        private string imageQiniuRet;

        public string ImageQiniuRet
        {
            get { return imageQiniuRet; }
            set { imageQiniuRet = value; }
        }
        private string imageUrl;

        public string ImageUrl
        {
            get { return imageUrl; }
            set { imageUrl = value; }
        }
        private string imageType;

        public string ImageType
        {
            get { return imageType; }
            set { imageType = value; }
        }
        private string imageWidth;

        public string ImageWidth
        {
            get { return imageWidth; }
            set { imageWidth = value; }
        }
        private string imageHeight;

        public string ImageHeight
        {
            get { return imageHeight; }
            set { imageHeight = value; }
        }
        private string imageSize;

        public string ImageSize
        {
            get { return imageSize; }
            set { imageSize = value; }
        }  
    }

    /// <summary>
    /// All six location parts are independent strings, null until set; the class fills in no
    /// defaults, and IpAdress keeps the spelling it is declared with.
    /// </summary>
    public class LoginUserLocationInfor
    {
        private string ipAdress;

        public string IpAdress
        {
            get { return ipAdress; }
            set { ipAdress = value; }
        }
        private string country;

        public string Country
        {
            get { return country; }
            set { country = value; }
        }
        private string province;

        public string Province
        {
            get { return province; }
            set { province = value; }
        }
        private string city;

        public string City
        {
            get { return city; }
            set { city = value; }
        }
        private string district;

        public string District
        {
            get { return district; }
            set { district = value; }
        }
        private string carrier;

        public string Carrier
        {
            get { return carrier; }
            set { carrier = value; }
        }      
    }

    /// <summary>
    /// Shared session record: most code reaches it through the static Instance property rather than
    /// by creating its own, so a change made anywhere is seen everywhere that reads Instance.
    /// </summary>
    public class UserLoginPara
    {
        /// <summary>
        /// _instance stays null until the first read of Instance. _lockObj is private, so no
        /// outside code can lock on it and hold up the getter.
        /// </summary>
        private static UserLoginPara _instance = null;
        private static readonly object _lockObj = new object();

        public static UserLoginPara Instance
        {
            get
            {
                // Every read takes the lock, not only the first; this briefly serialises callers,
                // but two threads reading Instance at the same moment cannot both see null and
                // each build an object.
                lock (_lockObj)
                {
                    if (_instance == null)
                    {
                        _instance = new UserLoginPara();
                    }
                }
                // Returned after the lock is released; the getter assigns _instance only while it
                // is null, so once created the same object comes back on every later read.
                return _instance;
            }
        }

        /// <summary>
        /// Null until assigned, since this class never creates the dictionary; readers must check
        /// for null before looking up keys.
        /// </summary>
        private Dictionary<string, LocalLoginInfor> localUserDic;
        public Dictionary<string, LocalLoginInfor> LocalUserDic
        {
            get { return this.localUserDic; }
            set { this.localUserDic = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so string methods on it work even before a
        /// value is stored.
        /// </summary>
        private string qrCodekey = "";
        public string QrCodekey
        {
            get { return this.qrCodekey; }
            set { this.qrCodekey = value; }
        }

        /// <summary>
        /// Starts false and is a plain flag: nothing in this class sets or resets it, so it
        /// reflects whatever was last stored, even across separate login attempts.
        /// </summary>
        private bool isLoginSuccess = false;
        public bool IsLoginSuccess
        {
            get { return this.isLoginSuccess; }
            set { this.isLoginSuccess = value; }
        }

        private string userGmOptName;

        public string UserGmOptName
        {
            get { return userGmOptName; }
            set { userGmOptName = value; }
        }

        /// <summary>
        /// UserGmOptName and the three UserGmOptData values are separate fields; setting one leaves
        /// the others unchanged.
        /// </summary>
        private string userGmOptDataTitle;

        public string UserGmOptDataTitle
        {
            get { return userGmOptDataTitle; }
            set { userGmOptDataTitle = value; }
        }

        private string userGmOptDataUrl;

        public string UserGmOptDataUrl
        {
            get { return userGmOptDataUrl; }
            set { userGmOptDataUrl = value; }
        }

        private string userGmOptDataMsg;

        public string UserGmOptDataMsg
        {
            get { return userGmOptDataMsg; }
            set { userGmOptDataMsg = value; }
        }

        /// <summary>
        /// Null until something stores an error; it is not cleared when IsLoginSuccess changes.
        /// </summary>
        private string loginErrorInfor;

        public string LoginErrorInfor
        {
            get { return loginErrorInfor; }
            set { loginErrorInfor = value; }
        }

        /// <summary>
        /// Starts as "0" rather than null, so reading UserID before any login gives a non-null
        /// value; a logged-out check must compare against "0" or consult IsLoginSuccess, not test
        /// for null.
        /// </summary>
        private string userID = "0";

        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string nickName;

        public string NickName
        {
            get { return nickName; }
            set { nickName = value; }
        }

        private string feeling;

        public string Feeling
        {
            get { return feeling; }
            set { feeling = value; }
        }

        private string avatar;

        public string Avatar
        {
            get { return avatar; }
            set { avatar = value; }
        }

        private string role;

        public string Role
        {
            get { return role; }
            set { role = value; }
        }

        private string vip;

        public string Vip
        {
            get { return vip; }
            set { vip = value; }
        }

        /// <summary>
        /// UserLevel, Levelexp, Currexp and Nextexp are all strings, so comparing or subtracting
        /// them needs parsing first; as text, "9" sorts after "10".
        /// </summary>
        private string userLevel;

        public string UserLevel
        {
            get { return userLevel; }
            set { userLevel = value; }
        }

        private string levelexp;

        public string Levelexp
        {
            get { return levelexp; }
            set { levelexp = value; }
        }

        private string currexp;

        public string Currexp
        {
            get { return currexp; }
            set { currexp = value; }
        }

        private string nextexp;

        public string Nextexp
        {
            get { return nextexp; }
            set { nextexp = value; }
        }

        private string userEmail;

        public string UserEmail
        {
            get { return userEmail; }
            set { userEmail = value; }
        }

        /// <summary>
        /// Held on the shared instance for the life of the process unless code overwrites it, and
        /// stored exactly as assigned.
        /// </summary>
        private string userPwd;

        public string UserPwd
        {
            get { return userPwd; }
            set { userPwd = value; }
        }

        private string gold;

        public string Gold
        {
            get { return gold; }
            set { gold = value; }
        }

        /// <summary>
        /// The profile counters are text, so a display can show them directly, but any change to a
        /// count has to parse it and write it back as a string.
        /// </summary>
        private string bePlayed;

        public string BePlayed
        {
            get { return bePlayed; }
            set { bePlayed = value; }
        }

        private string belike;

        public string Belike
        {
            get { return belike; }
            set { belike = value; }
        }

        private string fans;

        public string Fans
        {
            get { return fans; }
            set { fans = value; }
        }

        private string follow;

        public string Follow
        {
            get { return follow; }
            set { follow = value; }
        }

        private string working;

        public string Working
        {
            get { return working; }
            set { working = value; }
        }

        private string workOnline;

        public string WorkOnline
        {
            get { return workOnline; }
            set { workOnline = value; }
        }

        private string workCked;

        public string WorkCked
        {
            get { return workCked; }
            set { workCked = value; }
        }

        private string workOffline;

        public string WorkOffline
        {
            get { return workOffline; }
            set { workOffline = value; }
        }

        /// <summary>
        /// NewmsgCount is a string like the other counters; a null value means nothing has been
        /// stored, which is not the same as "0".
        /// </summary>
        private string newmsgCount;

        public string NewmsgCount
        {
            get { return newmsgCount; }
            set { newmsgCount = value; }
        }

        /// <summary>
        /// Like UserPwd, kept as an ordinary string on the shared instance and returned unchanged
        /// to any caller of Instance.
        /// </summary>
        private string userToken;

        public string UserToken
        {
            get { return userToken; }
            set { userToken = value; }
        }
    }

    /// <summary>
    /// Public fields with no behaviour. The int parts start at 0 and the string parts at "", so an
    /// unfilled instance yields zeros and empty text rather than null.
    /// </summary>
    public class CNDate
    {
        public int cnIntYear = 0;   //定义阴历年
        public int cnIntMonth = 0;  //定义阴历月
        public int cnIntDay = 0;    //定义阴历日

        /// <summary>
        /// The text parts are separate from the numeric ones; setting cnIntMonth does not update
        /// cnStrMonth, so both must be filled together.
        /// </summary>
        public string cnStrYear = "";
        public string cnStrMonth = "";
        public string cnStrDay = "";
        /// <summary>
        /// These default to an empty string, so reading Length or calling string methods on them
        /// works before any value is set, unlike the null-default strings in the other classes.
        /// </summary>
        public string cnAnm = "";
        public string cnSolarTerm = "";
        public string cnFtvl = "";
        public string cnFtvs = "";
    }
}
