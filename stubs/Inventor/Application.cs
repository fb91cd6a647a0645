// Stand-in for the CAD host's API: the host application object, its add-ins, events, options, file and project services.
namespace Inventor
{
public class Application { }
public class ApplicationAddIn { }
public interface ApplicationAddInServer { }
public class TranslatorAddIn : ApplicationAddIn { }
public class ApplicationEvents { }
public class DesignProject { }
public class ProjectPath { }
public class FileManager { }
public class FileDialog { }
public class ProgressBar { }
public class ProgressBarObject : ProgressBar { }
public class UnitsOfMeasure { }
public class TransactionManager { }
public class Transaction { }
public class DataMedium { }
public class TranslationContext { }
public class DataIO { }
public class DrawingPrintManager { }
public class FileUIEvents { }
public class FileMetadata { }
}
