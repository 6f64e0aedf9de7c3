// Namespaces the files import; nothing of theirs is used.
namespace EDIDTool { }
namespace StringMandel { }
namespace ValvoVio.Properties { }
