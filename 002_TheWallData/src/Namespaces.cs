// Namespaces that the data files import from the rest of the game, with nothing of theirs used here.
namespace ModifierClient.RPGDataSerializer { }
namespace DataAccess { }
namespace AssetsLoader { }
namespace SolvaRexUtil { }
