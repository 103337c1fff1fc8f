/*
 * Tests registration, log-in, password recovery and the client's own insert, update and delete
 * through DomainService1, each against a real database through tccEntities. Every test registers
 * under a new e-mail, so its rows do not collide with rows from earlier runs. Results are read
 * back with fresh services or contexts, and some tests compare table row counts before and after a
 * call. Those counts would drift if another test inserted rows at the same time, so test
 * parallelization is turned off for the whole assembly.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using LorroTix.Web;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>Jobs 1-4: register, log in, recover a password, client profile.</summary>
    public class ClientJobsTests
    {
        /// <summary>
        /// Returns 32 hex digits (the "N" format has no hyphens) plus a mixed-case domain, so the
        /// tests can use ToUpper and ToLower to check that e-mail matching ignores case.
        /// </summary>
        internal static string NewEmail()
        {
            return Guid.NewGuid().ToString("N") + "@Mail.com";
        }

        /// <summary>
        /// Registers one client with an address, two phones (carriers 1 and 2), and a login with
        /// question 2 and answer "Rex". Returns what cadCliente gives: the new client id, or -1
        /// when the e-mail is taken.
        /// </summary>
        internal static int Register(string email)
        {
            return new DomainService1().cadCliente(
                new cliente { nome = "Maria", sobrenome = "Silva", cpf = "12345678901" },
                new endereco { endereco1 = "Rua A", numero = "10", bairro = "Centro", cidade = "Recife", uf = "PE", cep = "50000000" },
                new contato { numero = "8133334444", id_operadora = 1 },
                new contato { numero = "81999998888", id_operadora = 2 },
                new login { email = email, senha = "abc", resposta = "Rex", id_pergunta = 2 });
        }

        /// <summary>
        /// Wraps one entity in a one-entry change set and submits it on a new service, so each call
        /// gets its own context. Pass original only for an update that has one.
        /// </summary>
        internal static void Submit(DomainOperation operation, EntityObject entity, EntityObject original = null)
        {
            new DomainService1().Submit(new ChangeSet(new[] { new ChangeSetEntry(entity, original, operation) }));
        }

        [Fact]
        public void RegisterStoresClientWithAddressPhonesAndLogin()
        {
            var email = NewEmail();
            Assert.True(new DomainService1().verificaEmail(email));
            var id = Register(email);

            var service = new DomainService1();
            Assert.Equal("Maria", service.getCliById(id).nome);
            Assert.Equal(new[] { "Rua A" }, service.getEnd(id).Select(e => e.endereco1).ToArray());
            Assert.Equal(new[] { "8133334444", "81999998888" }, service.getContato(id).Select(c => c.numero).ToArray());
            Assert.Equal(id, service.authentication(email, "abc"));
            Assert.False(service.verificaEmail(email));
        }

        [Fact]
        public void RegisterWithTakenEmailInAnyCaseReturnsMinusOneAndWritesNothing()
        {
            var email = NewEmail();
            Register(email);
            // The count loads every client row; it must match after the refused registration, so a
            // -1 result must leave no client row behind.
            var clients = new tccEntities().cliente.ToList().Count;

            Assert.Equal(-1, Register(email.ToUpper()));
            Assert.Equal(clients, new tccEntities().cliente.ToList().Count);
        }

        [Fact]
        public void LogInAnswersIdForEmailInAnyCaseAndZeroOtherwise()
        {
            var email = NewEmail();
            var id = Register(email);
            var service = new DomainService1();

            Assert.Equal(id, service.authentication(email.ToUpper(), "abc"));
            Assert.Equal("Maria", service.getNome(id));
            Assert.Equal(0, service.authentication(email, "ABC"));
            // The stored password must differ from the one given, so the login table does not keep
            // "abc" as given.
            Assert.NotEqual("abc", new tccEntities().login.First(l => l.id_cliente == id).senha);
            Assert.Equal(0, service.authentication(NewEmail(), "abc"));
        }

        [Fact]
        public void RecoverPasswordFromTheChosenQuestion()
        {
            var email = NewEmail();
            var id = Register(email);
            var service = new DomainService1();

            Assert.Equal(new[] { 1, 2, 3 }, service.getPerguntaSecreta().Select(p => p.id).OrderBy(i => i).ToArray());
            // Question 2, chosen at registration, is expected back for the lowercased e-mail.
            Assert.Equal("Qual o nome da cidade onde você nasceu?", service.getMailPergunta(email.ToLower()));
            // The answer matches "Rex" despite the different case. The string returned is a new
            // password, and the next assertion shows it logs in.
            var senha = service.getSenhaResposta("REX", email);
            Assert.NotEqual("abc", senha);
            Assert.Equal(id, new DomainService1().authentication(email, senha));
        }

        [Fact]
        public void RecoverPasswordRefusesUnknownMailAndWrongAnswer()
        {
            var email = NewEmail();
            Register(email);
            var service = new DomainService1();

            Assert.Equal("n", service.getMailPergunta(NewEmail()));
            // Failures return marker strings rather than throwing: "n" for an unknown e-mail and
            // "#nErro" for a wrong answer.
            Assert.Equal("#nErro", service.getSenhaResposta("Bob", email));
        }

        [Fact]
        public void ClientProfileInsertUpdateDelete()
        {
            var client = new cliente { nome = "Joao", sobrenome = "Souza", cpf = "11111111111", rg = "1234567" };
            Submit(DomainOperation.Insert, client);
            Assert.True(client.id_cliente > 0);

            // The original comes from a separate service, so it is not the instance that the
            // update attaches.
            var original = new DomainService1().getCliById(client.id_cliente);
            var current = new cliente { id_cliente = client.id_cliente, nome = "Joana", sobrenome = "Souza", cpf = "11111111111", rg = "1234567" };
            Submit(DomainOperation.Update, current, original);
            var stored = new DomainService1().getCliById(client.id_cliente);
            Assert.Equal("Joana", stored.nome);
            Assert.Equal("1234567", stored.rg);

            // A delete needs only the key; the other properties stay unset.
            Submit(DomainOperation.Delete, new cliente { id_cliente = client.id_cliente });
            Assert.Null(new tccEntities().cliente.FirstOrDefault(c => c.id_cliente == client.id_cliente));
        }
    }
}
