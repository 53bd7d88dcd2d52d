// Stand-in for plug-in namespaces the game only imports (GameAnalyticsSDK, MarchingBytes,
// GooglePlayGames, GooglePlayGames.BasicApi.SavedGame, UnityEngine.Networking,
// UnityEngine.SocialPlatforms): one placeholder type each, so that their `using` lines compile.
namespace GameAnalyticsSDK { internal static class Placeholder { } }
namespace MarchingBytes { internal static class Placeholder { } }
namespace GooglePlayGames { internal static class Placeholder { } }
namespace GooglePlayGames.BasicApi.SavedGame { internal static class Placeholder { } }
namespace UnityEngine.Networking { internal static class Placeholder { } }
namespace UnityEngine.SocialPlatforms { internal static class Placeholder { } }
