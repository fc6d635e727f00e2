/*
 * Builds one NHibernate session factory from a configuration file plus every mapping file in a
 * folder. It keeps the factory in a static property that getConnection creates on first use and
 * then hands out.
 */
using System;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace FraseForm
{
    class ConnectionFactory
    {
        public Configuration ObjConf { get; set; }
        public static ISessionFactory ObjFactory { get; set; }

        public ConnectionFactory()
        {
            string nameFileXML = "../../FraseForm/XML/hibernate.cfg.xml";
            string directoryHBM = "../../FraseForm/XML/";

            try
            {
                ObjConf = new Configuration().Configure(nameFileXML);

                DirectoryInfo directoryArquivosHBM = new DirectoryInfo(directoryHBM);
                // Paths are relative to the working directory, and each file whose name ends in
                // hbm.xml is added as a mapping before the factory is built.
                FileInfo[] fiArquivosHBM = directoryArquivosHBM.GetFiles("*hbm.xml");
                foreach (FileInfo f in fiArquivosHBM)
                    ObjConf.AddFile(f);
                ObjFactory = ObjConf.BuildSessionFactory();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static ISessionFactory getConnection()
        {
            // Only the first call builds the factory, and later calls return that same instance.
            if (ObjFactory == null)
                new ConnectionFactory();
            return ObjFactory;
        }

    }
}
